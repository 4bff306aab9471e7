namespace EVEMEEPv2
{
    public delegate object DataTranformDelegate(string data);
}
