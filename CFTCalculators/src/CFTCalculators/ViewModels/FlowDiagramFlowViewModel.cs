/*
 * Produces the display text for one flow label on the flow diagram of a restrictor model, and
 * keeps that text current. The constructor picks which flow parameter to show: makeup flow for the
 * PSD case, inlet restrictor flow when the model has no Input, and otherwise flow to detector
 * together with the split ratio. Each watched parameter's PropertyChanged is turned into a change
 * of Flow. CleanUp detaches the handler from all four flow parameters, whichever ones were chosen.
 */
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.UIShared;
using FendaLia.UI.Common.CustomClasses.ViewModels;
using System;
using System.ComponentModel;

namespace CFTCalculators.ViewModels
{
    public class FlowDiagramFlowViewModel : ViewModelBase
    {
        private Agilent.Analytical.GC7890.CFTCalculators.CustomParameters.CustomDoubleParameter _flowParameter;
        private RestrictorDataModel _model;
        /// <summary>
        /// Set only in the branch with an Input; it decides whether Flow appends the ratio to
        /// detector.
        /// </summary>
        private bool _isSplit;

        public FlowDiagramFlowViewModel(RestrictorDataModel model, bool isPSD)
        {
            _model = model;
            if(isPSD)
            {
                _flowParameter = _model.MakeupFlow;
                _model.MakeupFlow.PropertyChanged += Flow_PropertyChanged;
                // Returning here keeps the PSD case from also subscribing to the inlet or detector
                // flows, and _isSplit stays false.
                return;
            }

            if(_model.Input == null)
            {
                _flowParameter = _model.InletRestrictorFlow;
                _model.InletRestrictorFlow.PropertyChanged += Flow_PropertyChanged;                
            } else
            {
                _flowParameter = _model.FlowToDetector;
                _model.FlowToDetector.PropertyChanged += Flow_PropertyChanged;
                // The ratio is watched as well because it appears in the Flow text for split
                // restrictors.
                _model.FlowRatioToDetector.PropertyChanged += Flow_PropertyChanged;
                _isSplit = true;
            }

        }

        private void Flow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Any property change on a watched parameter refreshes Flow, not only a change of its
            // value.
            OnPropertyChanged("Flow");
        }

        public void CleanUp()
        {
            _model.MakeupFlow.PropertyChanged -= Flow_PropertyChanged;
            _model.InletRestrictorFlow.PropertyChanged -= Flow_PropertyChanged;            
            _model.FlowToDetector.PropertyChanged -= Flow_PropertyChanged;
            _model.FlowRatioToDetector.PropertyChanged -= Flow_PropertyChanged;
        }

        public string Flow
        {
            get
            {
                string result = string.Empty;

                // The value is rounded to three decimals before its display units are added, so
                // 1.23456 shows as 1.235 followed by the units.
                result += string.Format("{0} {1}", Math.Round(_flowParameter.Value,3), _flowParameter.QPInfo.DisplayUnits);
                // A Deans switch shows only the flow, even when the model has an Input.
                if (_isSplit && _model.CFTSplitterType != CFTSplitterType.DeansSwitch)
                {
                    result = string.Format("{0} ({1})", result, QuantityProvider.QFormat(_model.FlowRatioToDetector.Value, _model.FlowRatioToDetector.QPInfo, true));
                }

                return result;
            }
        }
    }
}
