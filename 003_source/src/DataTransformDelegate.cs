/*
 * Declares a delegate type that turns a string of data into an object.
 */
namespace EVEMEEPv2
{
    public delegate object DataTransformDelegate(string data);
}
