/*
 * Holds what the driver prepares for a GC run: the run category, the current and next start
 * requests, per-injector use forecasts, sandwich information, and English and translated messages
 * for the current and next injection. The copy constructor makes a deep copy by writing the source
 * to XML and reading it back. RemoveOverlapInfo strips everything about the next injection,
 * leaving only the current one.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver
{
    public class RunInformation
    {
        #region Private data

        private RunCategory m_cat;
        private Agilent.Analytical.WS7890.Client.StartRequest m_sr;
        private Agilent.Analytical.WS7890.Client.StartRequest m_srNext;
        private SandwichInfo m_sandwich;
        private EnglishPlusTranslation[] m_arEzspMessages;
        private EnglishPlusTranslation[] m_arEzspNextMessages;

        #endregion

        #region Public members

        public RunInformation() { }

        // deep copy via XML serialization
        public RunInformation(RunInformation info)
        {
            // The parameter is replaced by the round-tripped copy, so no field shares objects with
            // the source. If reading the XML back yields null, all fields keep their defaults, and
            // the forecast list stays empty.
            info = Utility.GetFromXml<RunInformation>(Utility.PutToXml(info));
            if(info!= null)
            {
                m_cat = info.m_cat;
                m_sr = info.m_sr;
                m_srNext = info.m_srNext;
                m_lstInjectorUseForecasts = info.m_lstInjectorUseForecasts;
                m_sandwich = info.m_sandwich;
                m_arEzspMessages = info.m_arEzspMessages;
                m_arEzspNextMessages = info.m_arEzspNextMessages;
            }

        }

        public RunCategory Category
        {
            get { return m_cat; }
            set { m_cat = value; }
        }

        /// <summary>
        /// Starts as an empty list; the setter can make it null, and RemoveOverlapInfo tolerates
        /// that.
        /// </summary>
        private System.Collections.Generic.List<InjectorUseForecast> m_lstInjectorUseForecasts = new List<InjectorUseForecast>();
        /// <summary>
        /// Ordered list of injections to be performed for each injector's device.
        /// </summary>
        public System.Collections.Generic.List<InjectorUseForecast> InjectorUseForecasts
        {
            get { return m_lstInjectorUseForecasts; }
            set { m_lstInjectorUseForecasts = value; }
        }

        /// <summary>
        /// Start Request to perform next injection
        /// </summary>
        public Agilent.Analytical.WS7890.Client.StartRequest RequestForGC
        {
            get { return m_sr; }
            set { m_sr = value; }
        }

        /// <summary>
        /// Next Start Request to perform next injection
        /// </summary>
        public Agilent.Analytical.WS7890.Client.StartRequest NextRequestForGC
        {
            get { return m_srNext; }
            set { m_srNext = value; }
        }

        public SandwichInfo Sandwich
        {
            get { return m_sandwich; }
            set { m_sandwich = value; }
        }

        public EnglishPlusTranslation[] EzspMessages
        {
            get { return m_arEzspMessages; }
            set { m_arEzspMessages = value; }
        }

        public EnglishPlusTranslation[] EzspNextMessages
        {
            get { return m_arEzspNextMessages; }
            set { m_arEzspNextMessages = value; }
        }

        /// <summary>
        /// For example, forecasts [A with this and next samples, B with no this sample, null]
        /// become [a new A with only its this sample]. The current request also loses its
        /// NextInjection, and the next request is dropped.
        /// </summary>
        public void RemoveOverlapInfo()
        {
            if (m_sr != null)
                m_sr.NextInjection = null;
            m_srNext = null;
            if (m_lstInjectorUseForecasts != null)
            {
                List<InjectorUseForecast> lstInjectorUseForecasts = new List<InjectorUseForecast>();
                foreach(InjectorUseForecast i in m_lstInjectorUseForecasts)
                {
                    if (i != null && i.ThisSample != null)
                    {
                        // A new forecast is built instead of clearing NextSample on the old one,
                        // so any list still holding the old objects keeps its next samples;
                        // ThisSample itself is shared.
                        InjectorUseForecast iuf = new InjectorUseForecast(i.InjectorID);
                        iuf.ThisSample = i.ThisSample;
                        iuf.NextSample = null;
                        lstInjectorUseForecasts.Add(iuf);
                    }
                }
                m_lstInjectorUseForecasts = lstInjectorUseForecasts;
            }
        }

        #endregion
    }
}
