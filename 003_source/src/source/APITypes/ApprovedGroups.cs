using System;

namespace EVEAPI
{
    /// <summary>
    /// The skill group names the plug-ins pass with a skill ID (namespace EVEAPI, apart from EVEMEEPv2.SkillGroups).
    /// </summary>
    public class SkillGroups
    {
        public enum ApprovedGroups
        {
            Refining,
            PlanetaryInteraction,
            Trade,
            Planet_Management
        }
    }
}
