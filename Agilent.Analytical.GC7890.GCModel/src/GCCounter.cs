/*
 * Keeps a counter component's configuration and method as contract arrays and moves them to and
 * from contract objects. Import takes the arrays from a GC_Configuration (via its Variable) or a
 * Method, and export writes them back, so the component and the contract end up sharing the same
 * array instances. A null contract, or a null Variable, makes either direction do nothing. Static
 * factories build the contract element types.
 */
using System;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class GCCounter : GCComponent
    {
        #region Unique data
        /// <summary>
        /// Stays null until imported or assigned, and ToString checks it for null before reading
        /// its length.
        /// </summary>
        private CounterInfo[] m_config;
        private CounterEnable[] m_method;

        public GCCounter(int id, string name)
            : base(id, name)
        { }

        public CounterInfo[] Configuration
        {
            get { return m_config; }
            set { m_config = value; }
        }

        public CounterEnable[] Method
        {
            get { return m_method; }
            set { m_method = value; }
        }
        #endregion

        #region Export
        public override void ExportToContract(GC_Configuration config)
        {
            // go into config.Variable and store configuration

            if (null == config || null == config.Variable)
            {
                // Returns silently, so the contract keeps whatever counter data it already had.
                return;
            }
            config.Variable.Counter = m_config;
        }

        public override void ExportToContract(Method method)
        {
            // go into Method and store our method
            if (null == method)
            {
                return;
            }
            method.Counter = m_method;
        }
        #endregion Export

        #region Import
        public override void ImportFromContract(GC_Configuration config)
        {
            // get the counter config
            if (null == config || null == config.Variable)
            {
                return;
            }
            // A present Variable with a null Counter sets m_config to null rather than keeping the
            // old array.
            m_config = config.Variable.Counter;
        }

        public override void ImportFromContract(Method method)
        {
            // get our counter method
            if (null != method)
            {
                // If method.Counter is null, m_method becomes null.
                m_method = method.Counter;
            }
        }
        #endregion Import

        #region ToString
        public override string ToString()
        {
            // With 3 counters this gives the base text, a space, then " 3 Counters", which puts
            // two spaces before the count.
            return
                base.ToString()+" "+
            
                (null == m_config ? string.Empty : string.Format(" {0} Counters", m_config.Length));
        }
        #endregion

        /// <summary>
        /// A call with no thresholds passes an empty array, not null, as Threshold.
        /// </summary>
        public static CounterInfo MakeCounterInfo(uint id, CounterTypeID typeId, params CounterThresholdInfo[] threshholds)
        {
            return new CounterInfo()
                {
                    ID = id,
                    Type = typeId,
                    Threshold = threshholds
                };
        }

        public static CounterThresholdInfo MakeCounterThresholdInfo(CounterActionID actionId, uint val)
        {
            return new CounterThresholdInfo()
            {
                Action = actionId,
                Value = val
            };
        }
        public static CounterEnable MakeCounterEnable(uint id, bool enabled)
        {
            return new CounterEnable()
            {
                ID = id,
                Enabled = enabled
            };
        }
    }
}
