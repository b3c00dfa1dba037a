using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Agilent.Analytical.UIShared
{
    /// <summary>
    /// General internals.
    /// </summary>
    public static class Utility
    {
        [DllImport("user32.dll")]
        private static extern uint GetWindowLong(IntPtr hWnd, uint nIndex);
        [DllImport("user32.dll")]
        private static extern uint SetWindowLong(IntPtr hWnd, uint nIndex, uint nValue);

        /// <summary>
        /// Win32 GWL_EXSTYLE is -20. It is written here as its unsigned 32-bit form so it fits the
        /// uint signature of the imports above.
        /// </summary>
        private const uint GWL_EXSTYLE = (0xFFFFFFEC);
        private const uint WS_EX_CONTROLPARENT = 0x00010000;

        public static void FixControlMessageHandling(Control ctrl)
        {
            // Reads the current extended style and ORs in WS_EX_CONTROLPARENT, so the other style
            // bits are kept. Reading ctrl.Handle creates the window handle if it does not exist
            // yet, so call this only when that is acceptable.
            SetWindowLong(ctrl.Handle, GWL_EXSTYLE,
                WS_EX_CONTROLPARENT | /* This flag is necessary because of bug in IMessageFilter implementation.*/
                GetWindowLong(ctrl.Handle, GWL_EXSTYLE));
        }

        /// <summary>
        /// Its workaround for no autosize in each cell of DataGridView.
        /// This workaround caculates bottom position of pusdo row if it exists.
        /// </summary>
        /// <param name="dgv">DataGridView object which is appended a pusdo row for input.</param>
        public static void RollupDGV(DataGridView dgv)
        {
            // An empty grid has no last row to measure, so the size is left unchanged.
            if (dgv.RowCount <= 0) return;
            // This workaround calculate the rectangle of pusdo row.
            Rectangle rect = dgv.GetRowDisplayRectangle(dgv.RowCount - 1, false);
            // GetRowDisplayRectangle returns an empty rectangle when the last row is not
            // displayed. In that case Bottom is 0 and the size is not touched.
            if (rect.Bottom > 0)
            {
                // Modify the MinimumSize to satisfy the height of dgv.
                dgv.MinimumSize = new Size(dgv.MinimumSize.Width, rect.Bottom + 2);
                // MinimumSize is raised first so that the new Height is not clamped below it. Both
                // get a 2-pixel margin; for example, Bottom 118 gives a height of 120.
                dgv.Height = rect.Bottom + 2;
            }
        }
        
        /// <summary>
        /// It return selected radio button in same container.
        /// </summary>
        /// <param name="rb"></param>
        /// <returns>selected radiobutton</returns>
        public static RadioButton SelectedRadioButton(RadioButton rb)
        {
            // A null button returns null. Otherwise its parent container is searched, so the
            // result may be a different button in the same group, or null if none is checked.
            if (rb == null)
                return(rb); 
         
            return SelectedRadioButton(rb.Parent);
        }

        /// <summary>
        /// It return selected radio button in same container.
        /// </summary>
        /// <param name="container">container which has group radio button controls.</param>
        /// <returns>selected radiobutton</returns>
        public static RadioButton SelectedRadioButton(Control container)
        {
            if (container != null)
            {
                if (container.Controls != null)
                    foreach (Control c in container.Controls)
                    {
                        // Only direct children are checked, not nested containers. The first
                        // checked button in Controls order wins.
                        RadioButton rb = c as RadioButton;
                        if (rb != null && rb.Checked)
                            return rb;
                    }
            }
            return null;
        }

        public static bool AreEqual(object o1, object o2)
        {
            bool areEqual = true;
            // Covers the same reference and both being null.
            if (o1 == o2) return true;
            // Null counts as equal to an "empty" value. For example, null equals "" and null
            // equals 0, because a default-constructed int is 0.
            if (o1 == null) return IsEmptyObject(o2);
            if (o2 == null) return IsEmptyObject(o1);
            // Types must match exactly. A derived instance never equals a base instance, even when
            // every member matches.
            if (o1.GetType() != o2.GetType()) return false;  // Must be the same types to be the same

            Type type = o1.GetType();

            ICollection list1 = o1 as ICollection;
            if (list1 != null)
            {  // A list.  But what kind?  It better have the same count and elements
                ICollection list2 = o2 as ICollection;
                // Elements are compared only when the counts match. The first unequal pair stops
                // the loop.
                areEqual = list1.Count == list2.Count;
                if (areEqual)
                {
                    IEnumerator e1 = list1.GetEnumerator();
                    IEnumerator e2 = list2.GetEnumerator();
                    while (e1.MoveNext() && e2.MoveNext())
                    {  // Go through the list in order (when == is not overridden (e.g. IntPoint),
                       //                               Array.Equal will call ICollection.Equal under the covers
                        areEqual = AreEqual(e1.Current, e2.Current);
                        if (areEqual == false) break;
                    }
                }
            }
            else if (type == typeof(double))
                // Floats are finicky.  Must compare in float
                // Otherwise, 12.2f (float) != 12.2 (double)
                // Yet if you GetProperty("float").SetValue(obj, 12.2)
                // (which takes an object), you'll get a double from the property
                areEqual = ((float)(double)o1).Equals(((float)(double)o2));
            else if (type == typeof(float))
                areEqual = ((float)o1).Equals((float)o2);
            else if (type.IsEnum)  // It better implement Equals (all value types do)
                areEqual = EnumComparer(o1, o2);
            else if (type.IsValueType) // It better implement Equals (all value types do)
                areEqual = o1.Equals(o2);
            else if (type == typeof(string))
                areEqual = (string)o1 == (string)o2;
            else if (type == typeof(object))
                areEqual = true;  // Just two anonymous types
            else
            {  // Iterate through an object's members and test them
                // By using poperty (or field)[get] values instead of the property (or field) itself
                // FindMembers only finds obejct level properties and fields
                // HOWEVER we still need to test array contents (above)
                MemberInfo[] memberInfos =
                    type.FindMembers(MemberTypes.Field | MemberTypes.Property, m_look, null, null);

                // Compares public instance fields and properties. It stops at the first member
                // that differs.
                foreach (MemberInfo memberInfo in memberInfos)
                {
                    // if there is a XmlIgnore exclude it
                    bool checkIgnore = Attribute.IsDefined(memberInfo, typeof(System.Xml.Serialization.XmlIgnoreAttribute));
                    // Members marked XmlIgnore are skipped, so equality follows what XML
                    // serialization would keep.
                    if (checkIgnore) continue;

                    // Don't check indexed properties
                    PropertyInfo propInfo = memberInfo as PropertyInfo;
                    if (propInfo != null)
                    {
                        object[] indexParams = propInfo.GetIndexParameters();
                        // Indexers cannot be read without arguments, so they are left out.
                        if (!IsNullOrEmpty(indexParams)) continue;  // Indexed
                    }

                    try
                    {
                        // m_look includes GetField and GetProperty, so one call reads either kind
                        // of member.
                        object member1 = type.InvokeMember(memberInfo.Name,
                            m_look, null, o1, null);
                        object member2 = type.InvokeMember(memberInfo.Name,
                            m_look, null, o2, null);

                        areEqual = AreEqual(member1, member2);  // Recursive for non simple members
                        if (areEqual == false) break;
                    }
                    catch (System.MissingMemberException)
                    {
                        // Rethrown unchanged so a member that cannot be read surfaces to the
                        // caller instead of being treated as a difference.
                        throw;  // Try it in the debugger
                    }
                }
            }
            return areEqual;
        }

        /// <summary>
        /// It checks if the given object is either null, or equal to the empty object
        /// if a default constructor is accessible.
        /// </summary>
        /// <param name="o">the object to check</param>
        /// <returns>true if the object is empty</returns>
        private static bool IsEmptyObject(object o)
        {
            if (o == null) return true;

            Type t = o.GetType();
            // A string has no parameterless constructor, so only "" counts as empty.
            if (t == typeof(string)) return (string)o == string.Empty;

            try
            {
                // This needs a public parameterless constructor. Value types always have one, so
                // any zero-valued struct counts as empty. Types without one end up in the catch
                // block and are never empty.
                object emptyObject = Activator.CreateInstance(t);
                // Neither argument is null here, so this call does not come back into
                // IsEmptyObject for the same pair.
                return AreEqual(o, emptyObject);
            }
            catch (Exception)
            {
                // if the constructor is unavailable or throws
                // an exception for some other reason, return false
                return false;
            }
        }

        /// <summary>
        /// Unlike the overload above, this keeps going after a difference so that every change is
        /// listed. Each line of explanation is one change, prefixed with the path to it.
        /// </summary>
        public static bool AreEqual(object o1, object o2, out string explanation)
        {
            bool areEqual = true;
            explanation = string.Empty;
            string[] seperator = new string[] { "\r\n" };

            if (o1 == o2) return true;
            if (o1 == null)
            {
                areEqual = IsEmptyObject(o2);
                if (!areEqual)
                {
                    // Produces "<type> has been added:" followed by the dump from ShowObject on
                    // the next line.
                    explanation = String.Format("{1} has been added:{0}{2}", Environment.NewLine,
                        o2.GetType().ToString(), ShowObject(o2));
                }
                return areEqual;
            }
            if (o2 == null)
            {
                areEqual = IsEmptyObject(o1);
                if (!areEqual)
                {
                    explanation = String.Format("{1} has been deleted:{0}{2}", Environment.NewLine,
                        o1.GetType().ToString(), ShowObject(o1));
                }
                return areEqual;
            }
            if (o1.GetType() != o2.GetType())
            {
                explanation = string.Format("{2}Different types: {0} {1}",
                    ShowObject(o1), ShowObject(o2), Environment.NewLine);
                return false;  // Must be the same types to be the same
            }

            StringBuilder sb = new StringBuilder();
            Type type = o1.GetType();

            ICollection list1 = o1 as ICollection;
            // Primitives, enums and DateTime are tested before the collection and member branches,
            // so they are compared directly by value.
            if (IsSimpleValued(type))
            {
                if (type == typeof(double))
                    areEqual = ((float)(double)o1).Equals(((float)(double)o2));
                else if (type.IsEnum)  // It better implement Equals (all value types do)
                    areEqual = EnumComparer(o1, o2);
                else // It better implement Equals (all value types do)
                    areEqual = o1.Equals(o2);
                if (!areEqual)
                {
                    sb.AppendFormat("changed from {0} to {1}", ShowObject(o1), ShowObject(o2));
                }
            }
            else
            if (type == typeof(string))
            {
                areEqual = (string)o1 == (string)o2;
                if (!areEqual)
                {
                    sb.AppendFormat("changed from \"{0}\" to \"{1}\"", ShowObject(o1), ShowObject(o2));
                }
            }
            else
            if (list1 != null)
            {  // A list.  But what kind?  It better have the same count and elements
                ICollection list2 = o2 as ICollection;
                IEnumerator e1 = list1.GetEnumerator();
                IEnumerator e2 = list2.GetEnumerator();
                int i = 0;
                // The single & makes both enumerators advance on every step. With lists of 3 and
                // 5, the fourth call fails on e1 but still moves e2 to index 3. The extra-element
                // loop below relies on that position.
                while (e1.MoveNext() & e2.MoveNext())
                {  // Go through the list in order (when == is not overridden (e.g. IntPoint),
                   // Array.Equal will call ICollection.Equal under the covers
                    string explanation1;
                    areEqual &= AreEqual(e1.Current, e2.Current, out explanation1);
                    if (explanation1 != String.Empty)
                    {
                        // A nested explanation may span several lines. Each line gets this list's
                        // type name and index as a prefix, so paths build up, for example "[2]:
                        // Height: changed from ...".
                        string[] reason = explanation1.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string reasonString in reason)
                        {
                            string src = String.Format("{0}[{1}]: {2}", type.Name, i.ToString(), reasonString);
                            sb.AppendLine(src);
                        }
                    }
                    ++i;
                }

                if (list1.Count != list2.Count)
                {
                    areEqual = false;
                    // Numbering of the extra elements starts at the shorter count, which is the
                    // index of the first unmatched element.
                    int mini = System.Math.Min(list1.Count, list2.Count);

                    while (true)
                    {
                        string explanation1;
                        if (list1.Count < list2.Count)
                            AreEqual(null, e2.Current, out explanation1);
                        else
                            AreEqual(e1.Current, null, out explanation1);
                        sb.AppendLine(String.Format("#[{0}] - {1}", mini++, explanation1));
                        if (list1.Count < list2.Count)
                        {
                            if (!e2.MoveNext()) break;
                        }
                        else
                        {
                            if (!e1.MoveNext()) break;
                        }
                    }
                }
            }
            else if (type == typeof(object))
                areEqual = true;  // Just two anonymous types
            else
            {  // Iterate through an object's members and test them
                // By using poperty (or field)[get] values instead of the property (or field) itself
                // FindMembers only finds obejct level properties and fields
                // HOWEVER we still need to test array contents (above)
                MemberInfo[] memberInfos =
                    type.FindMembers(MemberTypes.Field | MemberTypes.Property, m_look, null, null);

                foreach (MemberInfo memberInfo in memberInfos)
                {
                    // if there is a XmlIgnore exclude it
                    bool checkIgnore = Attribute.IsDefined(memberInfo, typeof(System.Xml.Serialization.XmlIgnoreAttribute));
                    if (checkIgnore) continue;

                    // Don't check indexed properties
                    PropertyInfo propInfo = memberInfo as PropertyInfo;
                    if (propInfo != null)
                    {
                        object[] indexParams = propInfo.GetIndexParameters();
                        if (!IsNullOrEmpty(indexParams)) continue;  // Indexed
                    }

                    try
                    {
                        object member1 = type.InvokeMember(memberInfo.Name,
                            m_look, null, o1, null);
                        object member2 = type.InvokeMember(memberInfo.Name,
                            m_look, null, o2, null);

                        string explanation1;
                        // The &= keeps one difference from being overwritten by later equal
                        // members while all members are still visited.
                        areEqual &= AreEqual(member1, member2, out explanation1);

                        if (explanation1 != String.Empty)
                        {
                            string src = memberInfo.Name;
                            string[] reason = explanation1.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string reasonString in reason)
                            {
                                sb.AppendLine(src + ": " + reasonString);
                            }
                        }
                    }
                    catch (System.MissingMemberException)
                    {
                        throw;  // Try it in the debugger
                    }
                }
            }

            explanation = sb.ToString();
            return areEqual;
        }

        /// <summary>
        /// Wrapped in the public EnumComparer delegate, which the enum branches call. Reassigning
        /// EnumComparer changes how enums are compared.
        /// </summary>
        private static bool CompareEnums(object o1, object o2)
        {
            return o1.Equals(o2);
        }

        private static bool IsSimpleValued(Type t)
        {
            // A null type, such as GetElementType of a non-array, counts as not simple.
            return (t != null && (t.IsPrimitive || t.IsEnum || t == typeof(DateTime)));
        }

        private static bool HasSimpleValuedMembers(Type t)
        {
            // A closed generic counts as simple only with exactly one simple type argument, for
            // example List<int>, not Dictionary<int,int>. Arrays are judged by their element type.
            // Any other collection returns false.
            if (t.IsGenericType && !t.IsGenericTypeDefinition)
            {
                Type[] genericTypes = t.GetGenericArguments();
                return (genericTypes.Length == 1 && IsSimpleValued(genericTypes[0]));
            }
            else
            {
                return IsSimpleValued(t.GetElementType());
            }
        }
        /// <summary>
        /// Builds readable text for explanations. Each value starts with a space, null shows as "
        /// &lt;EMPTY&gt;", and objects give one "Name: value" line per member.
        /// </summary>
        public static string ShowObject(object o1)
        {
            if (o1 == null)
            {
                return " <EMPTY>";
            }

            StringBuilder sb = new StringBuilder();
            Type type = o1.GetType();
            ICollection list1 = o1 as ICollection;

            if (IsSimpleValued(type))
            {
                sb.AppendFormat(" {0}", o1);
            }
            else if (type == typeof(string))
            {
                sb.AppendFormat(" \"{0}\"", o1);
            }
            else if (list1 != null)
            {  // A list.  But what kind?  It better have the same count and elements
                bool hasSimpleValues = HasSimpleValuedMembers(type);
                if (hasSimpleValues)
                {
                    // Lists of simple values get a "[count]:" header followed by the values
                    // separated by spaces.
                    sb.AppendFormat("[{0}]:", list1.Count);
                }

                IEnumerator e1 = list1.GetEnumerator();
                int i = 0;
                while (e1.MoveNext())
                {  // Go through the list in order 
                    if (hasSimpleValues)
                    {// If his is a list of simple values, then this will be more readable:
                        //<RetentionTime>14.7912 14.8512 14.9029 14.9545</RetentionTime>
                        sb.Append(" " + e1.Current.ToString());
                    }
                    else
                    {// If the elements are structures or classes, the output will show the indexes
                        string src = ShowObject(e1.Current);
                        // Elements that print as nothing, such as plain object instances, are left
                        // out, but the index still advances.
                        if (src != String.Empty)
                        {
                            sb.AppendFormat(" [{0}] {1}", i.ToString(), src);
                        }
                    }
                    ++i;
                }
            }
            else if (type == typeof(object))
            {  // Just two anonymous types
            }
            else
            {  // Iterate through an object's members and test them
                // By using poperty (or field)[get] values instead of the property (or field) itself
                // FindMembers only finds obejct level properties and fields
                // HOWEVER we still need to test array contents (above)
                MemberInfo[] memberInfos =
                    type.FindMembers(MemberTypes.Field | MemberTypes.Property, m_look, null, null);

                foreach (MemberInfo memberInfo in memberInfos)
                {
                    // if there is a XmlIgnore exclude it
                    bool checkIgnore = Attribute.IsDefined(memberInfo, typeof(System.Xml.Serialization.XmlIgnoreAttribute));
                    if (checkIgnore) continue;

                    // Don't check indexed properties
                    PropertyInfo propInfo = memberInfo as PropertyInfo;
                    if (propInfo != null)
                    {
                        object[] indexParams = propInfo.GetIndexParameters();
                        if (!IsNullOrEmpty(indexParams)) continue;  // Indexed
                    }

                    // Unlike AreEqual, this has no catch, so a getter that throws stops the whole
                    // dump.
                    string member1 = ShowObject(type.InvokeMember(memberInfo.Name,
                        m_look, null, o1, null));
                    if (member1 != String.Empty)
                        sb.AppendLine(memberInfo.Name + ":" + member1);
                }
            }
            return sb.ToString();
        }


        public static ObjComparer EnumComparer = new ObjComparer(CompareEnums);
        /// <summary>
        /// Only public instance members are compared or shown. Statics and non-public state are
        /// ignored.
        /// </summary>
        static BindingFlags m_look = BindingFlags.Public |
            BindingFlags.Instance | BindingFlags.GetField |
            BindingFlags.GetProperty;

        /// <summary>
        /// Parses the given string to a double, using the supplied default value if parsing fails.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static double TryParseDefault(string s, double defaultValue)
        {
            double d;
            // Uses the current culture, so "1,5" may parse as 1.5 or fail depending on the
            // machine. Null or unparsable input returns defaultValue.
            if (!double.TryParse(s, out d))
            {
                d = defaultValue;
            }

            return d;
        }

        /// <summary>
        /// Parses the given string to a double, using the supplied default value if parsing fails.
        /// This method uses Invariant Culture Info for the number format.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static double TryParseDefaultInvariant(string s, double defaultValue)
        {
            double d;
            // NumberStyles.Float allows a sign, a decimal point and an exponent, but no thousands
            // separator, so "1,000" falls back to defaultValue.
            if (!double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out d))
            {
                d = defaultValue;
            }

            return d;
        }

        /// <summary>
        /// Parses the given string to an int, using the supplied default value if parsing fails.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static int TryParseDefault(string s, int defaultValue)
        {
            int i;
            if (!int.TryParse(s, out i))
            {
                i = defaultValue;
            }

            return i;
        }

        /// <summary>
        /// Returns true iff array == null or is empty
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(object[] a)
        {
            return a == null || a.Length == 0;
        }

        /// <summary>
        /// Returns an array filled with n instances of T
        /// </summary>
        /// <typeparam name="T">Type of the items</typeparam>
        /// <param name="size">number of items to create</param>
        /// <returns></returns>
        public static T[] NewArray<T>(int size) where T : new()
        {
            // A negative size throws. A size of 0 returns an empty array.
            T[] array = new T[size];
            for (int i = 0; i < size; i++)
            {
                array[i] = new T();
            }
            return array;
        }

        public static bool GetConfigSetting(string key, bool defaultValue)
        {
            return GetConfigSetting<bool>(key, defaultValue);
        }

        public static string GetConfigSetting(string key, string defaultValue)
        {
            return GetConfigSetting<string>(key, defaultValue);
        }

        public static bool GetMyConfigSetting(string key, bool defaultValue)
        {
            // GetCallingAssembly is the assembly that called this method, so the setting comes
            // from that assembly's own config file.
            return GetConfigSetting<bool>(key, defaultValue, Assembly.GetCallingAssembly());
        }

        public static string GetMyConfigSetting(string key, string defaultValue)
        {
            return GetConfigSetting<string>(key, defaultValue, Assembly.GetCallingAssembly());
        }

        public static bool GetConfigSetting(string key, bool defaultValue, Assembly asm)
        {
            return GetConfigSetting<bool>(key, defaultValue, asm);
        }

        public static string GetConfigSetting(string key, string defaultValue, Assembly asm)
        {
            return GetConfigSetting<string>(key, defaultValue, asm);
        }

        public static T GetConfigSetting<T>(string key, T defaultValue)
        {
            // A null assembly resolves to the assembly holding Utility, not the caller's.
            return GetConfigSetting<T>(key, defaultValue, null);
        }

        public static T GetMyConfigSetting<T>(string key, T defaultValue)
        {
            return GetConfigSetting<T>(key, defaultValue, Assembly.GetCallingAssembly());
        }

        public static T GetConfigSetting<T>(string key, T defaultValue, Assembly asm)
        {
            T settingValue = defaultValue;

            try
            {
                // load the element's value into a string
                string settingString = LoadSetting(asm, key);

                // convert the string to the desired type and return
                if (settingString != null)
                {
                    // The conversion is culture-invariant, for example "true" or "1.5". Any
                    // failure keeps defaultValue, because the exception is swallowed below.
                    settingValue = (T) TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(settingString);
                }
            }
            catch (Exception)
            {
                
            }

            return settingValue;
        }

        private static System.Configuration.KeyValueConfigurationCollection LoadSettings(Assembly asm)
        {
            try
            {
                // If the caller didn't provide an assembly, then go with the currently executing assembly:
                if (asm == null)
                    asm = Assembly.GetExecutingAssembly();

                // Open the configuration file and retrieve
                // the specified appSettings section.
                System.Configuration.Configuration config =
                    System.Configuration.ConfigurationManager.OpenExeConfiguration(asm.Location);

                System.Configuration.KeyValueConfigurationCollection settings =
                    config.AppSettings.Settings;
                return settings;
            }
            catch (Exception)
            {
            }
            return null;
        }
        private static string LoadSetting(Assembly asm, string key)
        {
            try
            {
                // If the caller didn't provide an assembly, then go with the currently executing assembly:
                if (asm == null)
                    asm = Assembly.GetExecutingAssembly();

                // open the config file corresponding to this assembly (by looking for an assembly version in its path)
                var configMap = new System.Configuration.ExeConfigurationFileMap
                {
                    ExeConfigFilename = regexVersion.Replace(asm.Location, string.Empty) + ".config"
                };

                // do NOT look in ApplicationDataFolder, CommonApplicationDataFolder, etc.
                var configType = System.Configuration.ConfigurationUserLevel.None;
                // ConfigurationUserLevel.None reads only the mapped file. Roaming and local user
                // config are not merged in.
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(configMap, configType);

                // load the setting - should not throw
                System.Configuration.KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
                // A missing key returns null, and the caller then keeps its default.
                return setting == null ? null : setting.Value;
            }
            catch (Exception e)
            {
                // Shows a message box on UI-blocking failures such as malformed XML. Returning
                // null lets the caller fall back to its default.
                MessageBox.Show(e.Message, "Recoverable Error in LoadSetting: " + key);
                return null;
            }
        }
        public static int GetWidthCount(string Input)
        {
            int OutWidth = 0;
            foreach (char ch in Input)
            {
                // Characters in these ranges count as two display columns and all others as one.
                // For example, "ab" plus one CJK ideograph gives 4.
                if((ch>=0x1100 && ch <=0x115f) ||
                   (ch>=0x2f00 && ch <=0x33ff) ||
                   (ch>=0x4e00 && ch <=0x9fc3) ||
                   (ch>=0xa000 && ch <=0xa466) ||
                   (ch>=0xf900 && ch <=0xfad9)) OutWidth+=2;
                else OutWidth++;
            }
            return OutWidth;
        }

        public static string CompensateForUnicodeHalfWidth(string Input, int FinalWidth)
        {
            int OutWidth = 0;
            string Ret = Input;
            OutWidth = GetWidthCount(Input);
            
            // Pads with spaces to FinalWidth columns. Text already that wide or wider is returned
            // unchanged, not cut.
            if (OutWidth < FinalWidth)
            {
                Ret = Ret + new string(' ', FinalWidth - OutWidth);
            }
            return Ret;
        }
        
        private static Regex regexVersion = new Regex(@"\.v[0-9]+\.[0-9]+", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public static string PutToXml(Object obj)
        {
            // Null serializes to "", which GetFromXml turns back into a new T.
            if (obj == null)
                return string.Empty;

            using (MemoryStream stream = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(stream, obj);
                // GetBuffer can be longer than the data written, so only stream.Length bytes are
                // decoded.
                return Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Length);
            }
        }

        public static T GetFromXml<T>(string xmlObject)
            where T : new()
        {
            try
            {
                // Null or "" gives a default-constructed T, and so does any parse or serializer
                // failure in the catch.
                if (!string.IsNullOrEmpty(xmlObject))
                {
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlObject)))
                    {
                        using (XmlReader xmlReader = XmlReader.Create(stream))
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(T));
                            return (T)serializer.Deserialize(xmlReader);
                        }
                    }
                }

                return new T();
            }
            catch (Exception)
            {
                return new T();
            }
        }
    }
}
