/*
 * Holds one row of restrictor dimensions as preformatted display strings. Diameter, Length and
 * FilmThickness raise a change notification through the base class only when the new string
 * differs from the stored one, so writing an unchanged value causes no update. Title and
 * DisplayTitle raise no notification.
 */
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.ViewModels
{
    public class RestrictorDimensions : ViewModelBase
    {
        private string _diameter;
        private string _length;
        private string _filmThickness;
        public string Diameter
        {
            get { return _diameter; }
            set
            {
                if (_diameter == value)
                    return;
                _diameter = value;
                OnPropertyChanged("Diameter");
            }
        }

        public string Length
        {
            get { return _length; }
            set
            {
                if (_length == value)
                    return;
                _length = value;
                OnPropertyChanged("Length");
            }
        }
        /// <summary>
        /// Title is the key that rows are looked up by. DisplayTitle is the visible label and is
        /// left empty on segment rows that still carry a Title.
        /// </summary>
        public string Title { get; set; }
        public string DisplayTitle { get; set; }
        public string FilmThickness
        {
            get { return _filmThickness; }
            set
            {
                if (_filmThickness == value)
                    return;
                _filmThickness = value;
                OnPropertyChanged("FilmThickness");
            }
        }
    }
}
