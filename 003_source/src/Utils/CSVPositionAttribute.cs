/*
 * Marks a single property with a CSV column position and an optional data-transform string.
 */
using System;

namespace EVEMEEPv2
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CSVPositionAttribute : Attribute
    {
        public int Position;
        /// <summary>
        /// Starts empty, so the constructors that omit a transform leave it empty rather than null.
        /// </summary>
        public string DataTransform = string.Empty;
        public CSVPositionAttribute(int position, string dataTransform)
        {
            this.Position = position;
            this.DataTransform = dataTransform;
        }
        public CSVPositionAttribute(int position)
        {
            this.Position = position;
        }
        /// <summary>
        /// Leaves Position at its default of 0.
        /// </summary>
        public CSVPositionAttribute(){}
    }
}
