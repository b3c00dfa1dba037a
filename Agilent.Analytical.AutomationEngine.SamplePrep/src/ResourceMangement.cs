/*
 * Simple implementations of the driver-data interfaces, plus a factory that builds
 * resource-management UI items from a separately loaded assembly by reflection. The options holder
 * is fixed at construction, and the data holder can be set freely.
 */
using Agilent.RapidControl.DataInterfaces;
using System;
using System.Reflection;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
    public class DriverDataHelper : IRCDriverData
    {
        protected string m_Data;
        public string DriverData
        {
            get { return m_Data; }
            set { m_Data = value; }
        }
    }

    public class DriverDataOptionsHelper : IRCDriverDataOptions
    {
        protected EDriverDataMode m_mode;
        protected EDriverDataScope m_Scope;
        public DriverDataOptionsHelper(EDriverDataMode mode, EDriverDataScope scope)
        {
            m_mode = mode;
            m_Scope = scope;
        }

        public EDriverDataMode Mode
        {
            get { return m_mode; }
        }

        public EDriverDataScope Scope
        {
            get { return m_Scope; }
        }
    }

    public static class EzspClassFactory
    {
        public static Agilent.RapidControl.GenericInterfaces.IRCGenericItemUI CreateResetResourcesControlItem(Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessProvider appCallBack, bool isOnline)
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Agilent.Automation.SamplePrep.ResourceManagement3");
            Type type = asm.GetType("Agilent.Analytical.AutomationEngine.SamplePrep.ResetResourcesControlItem");
            // The constructor is looked up by the runtime type of appCallBack plus bool. If none
            // accepts them, GetConstructor returns null and the next line throws. A null
            // appCallBack already throws at GetType.
            ConstructorInfo ci = type.GetConstructor(new Type[] { appCallBack.GetType(), isOnline.GetType() });
            // A created object that does not implement IRCGenericItemUI comes back as null rather
            // than as an error.
            return ci.Invoke(new object[] { appCallBack, isOnline }) as Agilent.RapidControl.GenericInterfaces.IRCGenericItemUI;
        }

        public static Agilent.RapidControl.GenericInterfaces.IRCGenericItemUI CreateResourceLibraryControlItem(Agilent.RapidControl.InterfaceAccess.IRCInterfaceAccessProvider appCallBack, bool isOnline)
        {
            System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Agilent.Automation.SamplePrep.ResourceManagement3");
            // Uses the same constructor lookup as above, for the library item type.
            Type type = asm.GetType("Agilent.Analytical.AutomationEngine.SamplePrep.ResourceLibraryControlItem");
            ConstructorInfo ci = type.GetConstructor(new Type[] { appCallBack.GetType(), isOnline.GetType() });
            return ci.Invoke(new object[] { appCallBack, isOnline }) as Agilent.RapidControl.GenericInterfaces.IRCGenericItemUI;
        }
    }
}
