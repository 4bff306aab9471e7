using System;
using System.Reflection;
using System.Globalization;

namespace EVEMEEPv2
{
    /// <summary>
    /// Constructs an Object from a CSV array of values.
    /// </summary>
    public class ClassLoader
    {
        /// <summary>
        /// Create a new instantiation of the object type, and calls Load.
        /// </summary>
        /// <typeparam name="T">Object Class. Constructor must support no parameters.</typeparam>
        /// <param name="fields">Array of CSV values.</param>
        /// <param name="suppressErrors">Ignore exceptions from transformation methods.</param>
        /// <returns>Populated object.</returns>
        public static T LoadNew<T>(string[] fields, bool suppressErrors)
        {
            // Activator.CreateInstance below needs a public parameterless constructor. It runs
            // outside the try in Load, so a missing constructor throws even when suppressErrors is
            // true.
            Type t = typeof(T);

            // Create a non-parameter constructor
            T retVal = (T)Activator.CreateInstance(t);
            ClassLoader.Load(retVal, fields, suppressErrors);
            return retVal;
        }

        /// <summary>
        /// Finds all public properties that have the CSVPosition attribute and loads the specified values.
        /// </summary>
        /// <param name="target">Instantiated Object to load values into.</param>
        /// <param name="fields">Array of CSV values.</param>
        /// <param name="suppressErrors">Ignore exceptions from transformation methods.</param>
        public static void Load(object target, string[] fields, bool suppressErrors)
        {
            Type t = target.GetType();
            PropertyInfo[] propArray = t.GetProperties();
            foreach (PropertyInfo p in propArray)
            {
                // Only use writable props.
                if (p.CanWrite)
                {
                    // Only the first CSVPositionAttribute on a property is used.
                    object[] attributes = p.GetCustomAttributes(typeof(CSVPositionAttribute), false);
                    if (attributes.Length > 0)
                    {
                        CSVPositionAttribute attrib = (CSVPositionAttribute)attributes[0];
                        int i = attrib.Position;
                        try
                        {
                            // A Position past the end of fields throws here like any other
                            // failure. When errors are suppressed, the property keeps its current
                            // value.
                            object tempObj = fields[i];
                            if (attrib.DataTransform != string.Empty)
                            {
                                // The transform is a public method on the target's own type, found
                                // by name and called with the raw field string. A name that
                                // matches no method leaves dt null, and the Invoke then throws.
                                MethodInfo dt = t.GetMethod(attrib.DataTransform);
                                tempObj = dt.Invoke(target, new object[] { tempObj });
                            }
                            // Parsing with en-US fixes the decimal separator, so "1.5" gives one
                            // and a half on any machine locale.
                            p.SetValue(target, Convert.ChangeType(tempObj, p.PropertyType, new CultureInfo("en-US")), null);
                        }
                        catch
                        {
                            if (suppressErrors == false)
                            {
                                // Rethrowing keeps the original stack. When errors are suppressed,
                                // the loop moves on to the next property.
                                throw;
                            }
                        }
                    }
                }
            }
        }
    
        
        private static void FetchData(object tempObj, PropertyInfo property, object data)
        {

        }
    }
}
