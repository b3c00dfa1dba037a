/*
 * Holds arrays of EMF records, threshold arguments or any T in classes with a public array field
 * and a parameterless constructor that leaves it null, the shape XmlSerializer works with. A
 * second constructor copies the passed array into a new one, and List hands back that field.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    //this a serializable class required,if a list needs to be added to another serializeble class
    [Serializable]
    public class EMFListHolder
    {
        /// <summary>
        /// XmlElement on an array makes XmlSerializer write each item as its own element directly
        /// under the holder, with no wrapping array element.
        /// </summary>
        [XmlElement]
        public EMF[] list;

        public EMFListHolder()
        {
            list = null;
        }

        /// <summary>
        /// list is still null here, and Array.Resize on a null reference creates a fresh array of
        /// the given length, which Copy then fills. The holder thus owns a separate array: an empty
        /// input gives an empty array, and a null input leaves list null.
        /// </summary>
        public EMFListHolder(EMF[] list_arg)
        {
            if (null != list_arg)
            {
                System.Array.Resize<EMF>(ref list, list_arg.Length);
                System.Array.Copy(list_arg, list, list_arg.Length);
            }
        }
        public EMF[] List { get { return list; } }     
    }

    //this a generic serializable class required,if a list needs to be added to another serializeble class
    public class ListHolder<T> 
    {
        [XmlElement]
        public T[] list;

        public ListHolder()
        {
            list = null;
        }

        public ListHolder(T[] list_arg)
        {
            if (null != list_arg)
            {
                System.Array.Resize<T>(ref list, list_arg.Length);
                System.Array.Copy(list_arg, list, list_arg.Length);
            }
        }

        public T[] List { get { return list; } }
    }


    // class holder for   EMF_ThresholdParameterArgs
    public class EMF_ThresholdParameterArgsListHolder
    {
        [XmlElement]
        public EMF_ThresholdParameterArgs[] m_list;

        public EMF_ThresholdParameterArgsListHolder()
        {
            m_list = null;
        }

        public EMF_ThresholdParameterArgsListHolder(EMF_ThresholdParameterArgs[] list_arg)
            : this()
        {
            if (null != list_arg)
            {
                System.Array.Resize<EMF_ThresholdParameterArgs>(ref m_list, list_arg.Length);
                System.Array.Copy(list_arg, m_list, list_arg.Length);
            }
        }
        public EMF_ThresholdParameterArgs[] List { get { return m_list; } }
    }
}
