using System;
using System.Resources;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Display texts for the members of an enumeration. The text of a member is the resource named
    /// after the enumeration and the member ("ValveType_NONE"), else the resource named after the
    /// member ("NONE"); with neither, the member name itself. The lists in GCLists read u18N; one
    /// list hands in another resource manager.
    /// </summary>
    public class i18NEnum<T> where T : struct
    {
        private readonly ResourceManager m_resources;

        public i18NEnum() : this(u18N.ResourceManager)
        {
        }

        public i18NEnum(ResourceManager resources)
        {
            m_resources = resources;
        }

        public string Display(T value)
        {
            string name = value.ToString();
            string text = m_resources.GetString(typeof(T).Name + "_" + name) ?? m_resources.GetString(name);
            return string.IsNullOrEmpty(text) ? name : text;
        }
    }
}
