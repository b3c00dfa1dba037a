/*
 * Holds a catalog product's part number, manufacturer, description and attribute values, and
 * builds a semicolon-separated keyword list from chosen attributes. The Description setter strips
 * angle-bracket markup, then passes the text to STEP.Products.ReplaceCharacterEntities.
 * GetKeyWords reads Attribs, so that dictionary must be filled before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace Agilent.Analytical.JaldeZa
{
    public class ProductDef
    {
        string m_description;

        #region Properties

        public string PartNumber { get; set; }

        public string Manufacturer { get; set; }

        public string Description
        {
            get { return m_description; }
            // Tags are removed before entity replacement, so text produced by the replacement is
            // never itself taken for markup.
            set { m_description = STEP.Products.ReplaceCharacterEntities(RemoveMarkup(value)); }
        }

        [XmlIgnore]
        public bool IsObsolete { get; set; }

        public string Keywords { get; set; }

        /// <summary>
        /// Rebuilds Keywords from the Attribs values named in kwIDs, in kwIDs order; keepCatgy
        /// keeps the current Keywords as the first entry. Missing keys, values equal to the current
        /// Keywords, and 'none' (any case) are skipped.
        /// </summary>
        public virtual void  GetKeyWords(string[] kwIDs, bool keepCatgy = false)
        {
            var sb = new StringBuilder();
            if (keepCatgy) sb.Append(Keywords);

            foreach (var kw in kwIDs)
            {
                string value;
                if (Attribs.TryGetValue(kw, out value) && !value.Equals(Keywords, StringComparison.InvariantCultureIgnoreCase)
                    && !value.Equals("none", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A WithSmartKey value of 'no' is dropped and any other value becomes 'Smart
                    // Key'. For example, Keywords 'Syringes' with keepCatgy true and Volume
                    // '10uL', WithSmartKey 'yes' gives 'Syringes; 10uL; Smart Key'.
                    if (kw == "WithSmartKey")
                    {
                        if(value.Equals("no", StringComparison.InvariantCultureIgnoreCase)) continue; // ignore 'no'
                        value = "Smart Key";
                    }

                    if (sb.Length > 0)
                        sb.Append("; ");
                    sb.Append(value);
                }
            }

            Keywords = sb.ToString();
        }

        [XmlIgnore, Browsable(false)]
        public Dictionary<string, string> Attribs { get; set; }

        /// <summary>
        /// To save attribute in defined order
        /// </summary>
        [XmlIgnore]
        public List<KeyValuePair<string, string>> Attributes { get; set; }

        #endregion

        public override string ToString()
        {
            return string.Format("{0}: '{1}'", PartNumber, Description);
        }

        /// <summary>
        /// Repeatedly removes the first '&lt;'...'&gt;' span until no '&lt;' remains, so
        /// 'a&lt;b&gt;c&lt;i&gt;d' becomes 'acd'.
        /// </summary>
        protected static string RemoveMarkup(string html)
        {
            int startTag;
            while ((startTag = html.IndexOf('<')) >= 0)
            {
                var endTag = html.IndexOf('>', startTag);
                // IndexOf returns -1 when no '>' follows, so an unclosed '<' removes the rest of
                // the string.
                if (endTag < startTag) endTag = html.Length - 1; // no closure
                html = html.Remove(startTag, endTag - startTag + 1);
            }
            return html;
        }    
}
}
