using System;
using System.Collections;
using System.Resources;
using System.Windows.Forms;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// A combo-box item that carries one enum value and shows its (optionally localized) name.
    /// </summary>
    public class WrapEnum<T> where T : struct
    {
        private static ResourceManager s_localizer;

        public WrapEnum(T value)
        {
            Value = value;
        }

        public T Value { get; }

        /// <summary>Names are looked up in this resource manager; unknown names show as they are.</summary>
        public static void SetLocalizer(ResourceManager localizer)
        {
            s_localizer = localizer;
        }

        /// <summary>Adds every value of the enum.</summary>
        public static void LoadList(ComboBox cbo)
        {
            foreach (T value in Enum.GetValues(typeof(T)))
                LoadList(cbo, value);
        }

        /// <summary>Adds one value.</summary>
        public static void LoadList(ComboBox cbo, T value)
        {
            cbo.Items.Add(new WrapEnum<T>(value));
        }

        /// <summary>The item of the list that carries the value, or null.</summary>
        public static object GetItem(IList items, T value)
        {
            foreach (object item in items)
            {
                if (item is WrapEnum<T> wrap && wrap.Value.Equals(value))
                    return item;
            }
            return null;
        }

        public static void RemoveItem(IList items, T value)
        {
            object item = GetItem(items, value);
            if (item != null)
                items.Remove(item);
        }

        /// <summary>The text shown for the value.</summary>
        public string Display => ToString();

        public override string ToString()
        {
            string name = Value.ToString();
            return s_localizer?.GetString(name) ?? name;
        }
    }
}
