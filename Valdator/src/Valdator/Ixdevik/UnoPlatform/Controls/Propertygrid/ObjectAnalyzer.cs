/*
 * Collects the displayable properties of an object, grouped by category name, for a property grid.
 * The constructor reads the descriptors from the object's own ICustomTypeDescriptor if it
 * implements one, or else from TypeDescriptor. It then drops non-browsable entries and buckets the
 * rest by category. After construction the map is only read, through GetCategories and
 * GetProperties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid
{
    internal class ObjectAnalyzer
    {
        private object m_obj;
        /// <summary>
        /// Category names map to descriptors, kept in the order the source collection yields them.
        /// Keys are compared case-sensitively.
        /// </summary>
        private Dictionary<string, List<PropertyDescriptor>> m_properties = new Dictionary<string, List<PropertyDescriptor>>();
        public ObjectAnalyzer(object obj)
        {
            m_obj = obj;

            //Get properties also from custom properties
            if (m_obj is ICustomTypeDescriptor)
            {
                var param = (ICustomTypeDescriptor)m_obj;

                AnalyzeProperties(param.GetProperties());
            }
            else
            {
                //Get the properties via reflection
                var props = TypeDescriptor.GetProperties(m_obj);

                AnalyzeProperties(props);
            }
        }

        public List<string> GetCategories()
        {
            // Category names come back sorted, independent of how properties were declared.
            return m_properties.Keys.Order().ToList();
        }

        public List<PropertyDescriptor> GetProperties(string category)
        {
            if (m_properties.ContainsKey(category))
            {
                // This returns the stored list itself, not a copy. An unknown category gets a
                // fresh empty list instead of an exception.
                return m_properties[category];
            }

            return new List<PropertyDescriptor>();
        }

        private void AnalyzeProperties(PropertyDescriptorCollection properties)
        {
            foreach (PropertyDescriptor propDesc in properties)
            {
                if (ExcludeProperty(propDesc))
                {
                    continue;
                }

                string category = GetCategory(propDesc);

                if (!m_properties.ContainsKey(category))
                {
                    m_properties.Add(category, new List<PropertyDescriptor>());
                }

                m_properties[category].Add(propDesc);
            }
        }

        private static string GetCategory(PropertyDescriptor prop)
        {
            // The first LocalizedCategoryAttribute wins over the descriptor's plain Category.
            foreach (Attribute attr in prop.Attributes)
            {
                if (attr is LocalizedCategoryAttribute)
                {
                    LocalizedCategoryAttribute catAttr = attr as LocalizedCategoryAttribute;

                    return catAttr.GetLocalizedCategoryName();
                }
            }

            return prop.Category;
        }

        private bool ExcludeProperty(PropertyDescriptor prop)
        {
            // Together these checks exclude a property exactly when it is not browsable. Read-only
            // but browsable properties are kept.
            if (IsReadonly(prop) && !IsBrowsable(prop) )
                return true;
            if (!IsBrowsable(prop) )
                return true;

            return false;
        }

        private bool IsReadonly(PropertyDescriptor prop)
        {         
            return prop.IsReadOnly;
        }

        private bool IsBrowsable(PropertyDescriptor prop)
        {
            // If the lookup yields no BrowsableAttribute, the property counts as not browsable and
            // is excluded.
            return (prop.Attributes[typeof(BrowsableAttribute)] as BrowsableAttribute)?.Browsable ?? false;
        }
    }
}
