/*
 * Declares an attribute for fields that holds one name string, set through its constructor.
 */
using System;

namespace IXDARIA.Data.SettingsConverter
{
    [AttributeUsage(AttributeTargets.Field)]
    public class NewSettingsAttribute : System.Attribute
    {
        public string name;
        public NewSettingsAttribute(string name)
        {
            this.name = name;
        }
    }
}
