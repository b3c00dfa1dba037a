/*
 * Builds a horizontal row of radio buttons, styled as toggle buttons, with one button per chip
 * text, and keeps SelectedChipIndex and the checked button in step in both directions. Assigning
 * Chips rebuilds the buttons and checks the one at the current index. Checking a button writes its
 * index back. Changing the index checks that button. The buttons share one parent panel, so WPF
 * groups them and checking one unchecks the others.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Agilent.OpenLab.Framework.UI.Common
{
    /// <summary>
    /// A row of chips of which exactly one is selected; SelectedChipIndex (two-way by default)
    /// is the index of the selected chip in Chips.
    /// </summary>
    public class ToggleChips : StackPanel
    {
        /// <summary>
        /// The default of 0 checks the first chip once chips are assigned.
        /// </summary>
        public static readonly DependencyProperty SelectedChipIndexProperty = DependencyProperty.Register(
            nameof(SelectedChipIndex), typeof(int), typeof(ToggleChips),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedChipIndexChanged));

        private Collection<ToggleChip> chips = new Collection<ToggleChip>();

        public ToggleChips()
        {
            this.Orientation = Orientation.Horizontal;
        }

        public int SelectedChipIndex
        {
            get { return (int)this.GetValue(SelectedChipIndexProperty); }
            set { this.SetValue(SelectedChipIndexProperty, value); }
        }

        /// <summary>
        /// Setting the chips rebuilds the row.
        /// </summary>
        public Collection<ToggleChip> Chips
        {
            get { return this.chips; }
            set
            {
                // A null assignment gives an empty row. Items added to the returned collection
                // later do not appear until Chips is assigned again.
                this.chips = value ?? new Collection<ToggleChip>();
                this.Children.Clear();
                for (int i = 0; i < this.chips.Count; i++)
                {
                    // Tag keeps the chip's position so the Checked handler can report it without
                    // searching Children.
                    var button = new RadioButton
                    {
                        Content = this.chips[i].Text,
                        Style = (Style)this.FindResource(typeof(ToggleButton)),
                        IsChecked = i == this.SelectedChipIndex,
                        Tag = i
                    };
                    // When the property callback checks a button, this writes back the same index,
                    // which changes nothing, so the two directions do not loop.
                    button.Checked += (s, e) => this.SelectedChipIndex = (int)((RadioButton)s).Tag;
                    this.Children.Add(button);
                }
            }
        }

        private static void OnSelectedChipIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var owner = (ToggleChips)d;
            int index = (int)e.NewValue;
            // An out-of-range index, such as 5 with three chips, is ignored and leaves the current
            // check unchanged.
            if (index >= 0 && index < owner.Children.Count)
            {
                ((RadioButton)owner.Children[index]).IsChecked = true;
            }
        }
    }

    /// <summary>
    /// One chip of a ToggleChips row.
    /// </summary>
    public class ToggleChip
    {
        public string Text { get; set; }
    }
}
