/*
 * Pairs an identifier with display text; subclasses of the set declare such pairs as public
 * fields, which are found by reflection to look up text by identifier or list them.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Ber
{
    public class ListBoxDataSource
    {
        public string Azon;
        public string Szoveg;

        public ListBoxDataSource(string Azon, string Szoveg)
        { 
            this.Azon = Azon;
            this.Szoveg = Szoveg;
        }
        /// <summary>
        /// Lets a pair stand where a string is expected, yielding its identifier.
        /// </summary>
        public static implicit operator string(ListBoxDataSource value)
        {
            return value.Azon;
        }
    }
    public class ListBoxDataSourceSet
    {
        public string KeresSzoveg(string azon)
        {
            
            foreach (FieldInfo fi in this.GetType().GetFields() )
            {
                // Exact type match, so fields declared as a derived type are skipped.
                if (fi.FieldType == typeof(ListBoxDataSource) )
                {
                    
                    if(((ListBoxDataSource)fi.GetValue(this)).Azon == azon)
                        return ((ListBoxDataSource)fi.GetValue(this)).Szoveg;
                }
            }
            // No match yields an empty string.
            return "";
        }
        public List<ListBoxDataSource> ToList()
        {
            List <ListBoxDataSource> lst = new List<ListBoxDataSource>();
            // Same field scan as the lookup; a null field is added as null.
            foreach (FieldInfo fi in this.GetType().GetFields() )
            {
                if (fi.FieldType == typeof(ListBoxDataSource) )
                {
                    lst.Add((ListBoxDataSource)fi.GetValue(this));
                }
            }
            return lst;
        }

    }
}
