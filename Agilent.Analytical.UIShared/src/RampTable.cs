/*
 * Edits a ramp program in a grid: row 0 holds the initial value and hold time, and each later row
 * holds a rate, a target value and a hold time, beside a read-only cumulative run-time column and
 * an optional post-run value box. A host calls Specialize to attach a QuantityProvider and choose
 * units, then SetRamps to load a RampProgram, and GetRamps or ReadRamps to read it back. Grid
 * edits flow through UpdateGrid and AlwaysUpdateGrid, which recompute run times, clamp them to
 * m_gcRunTime, show a length message and raise RampChanged for the current row. A linked text box
 * mirrors row 0's value in both directions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Agilent.Analytical.UIShared {
   /// <summary>ramp table entry and display control</summary>
   
   public class RampTable : UserControl, IQuantityProvidee {

      #region private members
      
      /// <summary>
      /// Captured in the constructor before ReadOnly can repaint cells, so that clearing ReadOnly
      /// restores the designer's background.
      /// </summary>
      private Color m_defaultBkg;
      /// <summary>
      /// Set by ResetRamps and compared with the grid's RowCount, which counts the initial row, to
      /// decide whether the user may add rows.
      /// </summary>
      private int m_maxRamps;                // maximum number that may be displayed
      /// <summary>
      /// Null until Specialize; SetRamps, ValueMax, ValueMin, SetValueRange and NumericFormat
      /// dereference it, so they must come after Specialize.
      /// </summary>
      private QuantityProvider m_qtyProvider;
      /// <summary>
      /// Set by ResetRamps when it gets a null program; then cell validation cancels every edit and
      /// GetRamps returns null.
      /// </summary>
      private bool m_emptyGrid;              // true if nothing to do with this control
      /// <summary>
      /// True after the SetRamps overload without a run time; the run time then follows the program
      /// length instead of being set from outside.
      /// </summary>
      private bool m_bIsOvenRamp;
      /// <summary>
      /// For oven ramps AlwaysUpdateGrid first resets this to RampProgram.MaxRunTime and afterwards
      /// lowers it to the program's computed length.
      /// </summary>
      private double m_gcRunTime;            // maximum allowed run time
      private bool m_postRunExists = true;   // show or hide post-run field & label
      /// <summary>
      /// Set only while GetRamps rebuilds the grid, so that the rebuild does not raise RampChanged.
      /// </summary>
      private bool m_noEvents;               // true if events should not be raised
      private bool m_noTable;                // true if table should be hidden
      /// <summary>
      /// Restored by HideTable when the table is shown again; zero means a default height is
      /// computed.
      /// </summary>
      private int m_height;                  // preserve height when table gets hidden
      
      private TextBox m_linkedField;         // mirrors row 0's Value field, updates grid when updated
      /// <summary>
      /// Pushes an edit of the linked box into row 0's Value cell and recomputes; AlwaysUpdateGrid
      /// writes row 0's value back to the box, so both stay equal.
      /// </summary>
      private void LinkedField_Validated(object sender, EventArgs e) {
         if (m_emptyGrid || LastRampRow() < 0)
            return;
         this.rampGrid.Rows[0].Cells[this.ValueColumn.Index].Value = m_qtyProvider.GetRawValue(m_linkedField);
         AlwaysUpdateGrid();
      }
      /// <summary>
      /// Carries the ramp row, the time at which that row's value is reached (from GetValueTime)
      /// and the value; Empty uses row -1 and is sent when no grid cell applies, such as after a
      /// post-run edit.
      /// </summary>
      public class RampChangeEventArgs: EventArgs {
         private int m_rampNumber;
         private double m_time;
         private double m_value;
         public int    RampNumber  { get { return m_rampNumber;  } }
         public double Time        { get { return m_time;        } }
         public double Value       { get { return m_value;       } }
         public RampChangeEventArgs(int rampNumber, double time, double value) {
            m_rampNumber = rampNumber; m_time = time; m_value  = value;
         }
         private RampChangeEventArgs(): this(-1, 0.0, 0.0){}
         public static readonly RampChangeEventArgs Empty = new RampChangeEventArgs();
      }
      /// <summary>
      /// Raised from OnRampChanged on row entry, after each recompute and after the post-run box is
      /// validated; suppressed while m_noEvents is set.
      /// </summary>
      public event EventHandler<RampChangeEventArgs> RampChanged;

      /// <summary>
      /// Raised when the grid reports a content click on the top-left header cell (row and column
      /// -1).
      /// </summary>
      public event EventHandler RHClicked;
      
      #endregion
   
   
   #region Public methods, properties, event model
   
      /// <summary>
      /// Every column's ValueType is set to double because the rest of the class casts cell values
      /// straight to double.
      /// </summary>
      public RampTable() {
         this.InitializeComponent();

         m_defaultBkg = this.rampGrid.DefaultCellStyle.BackColor;  //blank background
         // Shades the run-time column like the grid background, marking it as computed rather than
         // entered.
         this.rampGrid.Columns[this.RunTimeColumn.Index].DefaultCellStyle.BackColor = this.rampGrid.BackgroundColor;
         txtPRValue.Validated += new EventHandler(txtPRValue_Validated);
         
         // make sure number columns are of each correct type
         foreach (DataGridViewColumn dc in rampGrid.Columns)
            dc.ValueType = typeof(double);

         // resize not called for initial sizing
         this.rampGrid.Resize += (s,e)=>OnResize(e);
      }
      
      /// <summary>
      /// Hiding collapses the control to the post-run box plus 10 pixels of margin; showing
      /// restores the saved height.
      /// </summary>
      public void HideTable(bool hideTable) {
         // Repeating the current state would otherwise overwrite m_height with the collapsed
         // height.
         if (m_noTable == hideTable)
            return;
         m_noTable = hideTable;

         if (hideTable) {
            // The height is saved only when larger than the post-run label, so an already
            // collapsed height is not kept as the height to restore.
            if (this.Height > this.lblPostRun.Height) // bug fix where slider tweaked height
               m_height = this.Height;
            this.rampGrid.Visible = this.rampGrid.Enabled = false;
            this.lblRampMessage.Visible = false;
            this.Height = this.txtPRValue.Height + (5 + 5);
            return;
         }
         
         this.rampGrid.Visible = this.rampGrid.Enabled = true;
         // The length message label is shown again only for non-oven ramps.
         this.lblRampMessage.Visible = !m_bIsOvenRamp;
         if (m_height <= 0)
            m_height = this.txtPRValue.Height + this.rampGrid.Height + (5 + 5 + 12);
         this.Height = m_height;
      }   
      /// <summary>
      /// Applies to the grid and the post-run box together; read-only mode grays both with
      /// SystemColors.Control.
      /// </summary>
      public bool ReadOnly {
         get { return rampGrid.ReadOnly; }
         set {
            this.txtPRValue.ReadOnly = value;
            rampGrid.ReadOnly = value;
            if (value) {
               this.txtPRValue.BackColor = SystemColors.Control;
               rampGrid.DefaultCellStyle.BackColor = SystemColors.Control;
            } else {
               this.txtPRValue.BackColor = m_defaultBkg;
               rampGrid.DefaultCellStyle.BackColor = m_defaultBkg;
            }
         }
      }
      /// <summary>
      /// The grid's top-left header cell holds the control's text; the getter returns an empty
      /// string when that cell holds no string.
      /// </summary>
      public override string Text {
         get         { return this.rampGrid.TopLeftHeaderCell.Value as string ?? string.Empty; }
         set         { rampGrid.TopLeftHeaderCell.Value = value; }
      }
      /// <summary>
      /// Ignored before Specialize and for oven ramps, whose run time AlwaysUpdateGrid derives from
      /// the program itself.
      /// </summary>
      public double RunTime {
         get { return m_gcRunTime; }
         set {
            if (m_qtyProvider == null)
               return;
            if (m_bIsOvenRamp)
               return;
            
            m_gcRunTime = value;
            // Caps what the run-time column may hold before the grid is recomputed against the new
            // limit.
            m_qtyProvider.SetDGMaximumValue(RunTimeColumn, m_gcRunTime);
            UpdateGrid();
         }
      }
      /// <summary>
      /// Must be settled before Specialize, NumericFormat, ValueMax, ValueMin and SetValueRange,
      /// because each applies to the post-run box only if it exists at the time of the call.
      /// </summary>
      public bool PostRunExists {
         get { return m_postRunExists; }
         set {
            if (value == m_postRunExists)
               return;
            m_postRunExists = value;
            this.txtPRValue.Visible = this.txtPRValue.Enabled = value;
            this.lblPostRun.Visible = value;
            // Relays out the grid and box at run time; skipped in the designer.
            if (!DesignMode)
               OnResize(null);
         }
      }
      
      /// <summary>
      /// The provider is stored even when it or info is null, in which case nothing else changes;
      /// it is added to components so Dispose disposes it with the control.
      /// </summary>
      public void Specialize(QuantityProvider qtyProvider, QPInfo info) {
         m_qtyProvider = qtyProvider;
         if (qtyProvider == null || info == null)
            return;
         
         if (components == null)
            components = new Container();
         components.Add(m_qtyProvider);
         
         string h;
         // Chooses the rate units matching the value units; any other units type returns before
         // the time units and headers are set.
         switch (info.UnitsType) {
            case UnitsTypes.Pressure:
               qtyProvider.SetDGUnitsType(RateColumn, UnitsTypes.RateOfPressure);
               qtyProvider.SetDGUnitsType(ValueColumn, UnitsTypes.Pressure);
               if (PostRunExists) qtyProvider.SetUnitsType(txtPRValue, UnitsTypes.Pressure);
               break;
            case UnitsTypes.Flow:
               qtyProvider.SetDGUnitsType(RateColumn, UnitsTypes.RateOfFlow);
               qtyProvider.SetDGUnitsType(ValueColumn, UnitsTypes.Flow);
               if (PostRunExists) qtyProvider.SetUnitsType(txtPRValue, UnitsTypes.Flow);
               break;
            case UnitsTypes.Temperature:
               qtyProvider.SetDGUnitsType(RateColumn, UnitsTypes.RateOfTemperature);
               qtyProvider.SetDGUnitsType(ValueColumn, UnitsTypes.Temperature);
               if (PostRunExists) qtyProvider.SetUnitsType(txtPRValue, UnitsTypes.Temperature);
               break;
            default:
               return;
         }
         qtyProvider.SetDGUnitsType(HoldTimeColumn, UnitsTypes.Time);
         qtyProvider.SetDGUnitsType(RunTimeColumn, UnitsTypes.Time);
         
         // Header text is cut at its last line break before the new units are appended, so
         // repeated calls replace the units line instead of stacking it; for example "Rate\r\nold"
         // becomes "Rate\r\n" plus the current display units.
         foreach (DataGridViewColumn dc in this.rampGrid.Columns) {
            h = dc.HeaderText;
            int lastCrLf = h.LastIndexOf("\r\n");
            if (lastCrLf > 0)
               h = h.Substring(0, lastCrLf);
            dc.HeaderText = h + "\r\n" + qtyProvider.DisplayUnits(dc);
         }
      }
      
      /// <summary>
      /// Applies one numeric format to all four columns and, if shown, the post-run box.
      /// </summary>
      public string NumericFormat {
         set {
            m_qtyProvider.SetDGNumericFormat(Rates, value);
            m_qtyProvider.SetDGNumericFormat(Values, value);
            m_qtyProvider.SetDGNumericFormat(HoldTimes, value);
            m_qtyProvider.SetDGNumericFormat(RunTimes, value);
            if (m_postRunExists)
               m_qtyProvider.SetNumericFormat(txtPRValue, value);
         }
      }
      
      public DataGridViewColumn Rates                            { get { return RateColumn; } }
      public DataGridViewColumn Values                           { get { return ValueColumn; } }
      public DataGridViewColumn HoldTimes                        { get { return HoldTimeColumn; } }
      public DataGridViewColumn RunTimes                         { get { return RunTimeColumn; } }
      
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public TextBox PostRunEntry                       {
         get {
            // Returns null when the post-run box is hidden, so callers must check before using it.
            return m_postRunExists? this.txtPRValue : null;
         }
      }
      
      /// <summary>
      /// Each value limit is applied to the Value column, the post-run box if shown and the linked
      /// box if set, keeping all three consistent.
      /// </summary>
      public double ValueMax                            {
         set {
            m_qtyProvider.SetDGMaximumValue(ValueColumn, value);
            if (m_postRunExists) m_qtyProvider.SetMaximumValue(txtPRValue,   value);
            if (m_linkedField != null) m_qtyProvider.SetMaximumValue(m_linkedField, value);
         }
      }
      public double ValueMin                            {
         set {
            m_qtyProvider.SetDGMinimumValue(ValueColumn, value);
            if (m_postRunExists) m_qtyProvider.SetMinimumValue(txtPRValue,   value);
            if (m_linkedField != null) m_qtyProvider.SetMinimumValue(m_linkedField, value);
         }
      }
      public void SetValueRange(double lowLimit, double highLimit) {
         m_qtyProvider.SetRange(ValueColumn, lowLimit, highLimit);
         if (m_postRunExists) m_qtyProvider.SetRange(txtPRValue, lowLimit, highLimit);
         if (m_linkedField  != null) m_qtyProvider.SetRange(m_linkedField,  lowLimit, highLimit);
      }
      
      /// <summary>
      /// Detaches the previous box first; a SetpointAndActual contributes its setpoint box, any
      /// other non-TextBox or null leaves no link, which Dispose uses to unhook.
      /// </summary>
      public void SetLinkedField(Control control) {
         if (m_linkedField != null)
            m_linkedField.Validated -= new EventHandler(LinkedField_Validated);
         SetpointAndActual cSA = control as SetpointAndActual;
         if (cSA != null)
            m_linkedField = cSA.SetpointTextBox;
         else
            m_linkedField = control as TextBox;
         if (m_linkedField == null)
            return;
         m_linkedField.Validated += new EventHandler(LinkedField_Validated);
      }
      /// <summary>
      /// Oven form: the run time starts at RampProgram.MaxRunTime and later follows the program's
      /// computed length.
      /// </summary>
      public void SetRamps(RampProgram program, int maxRamps) {
         m_bIsOvenRamp = true;
         m_gcRunTime = RampProgram.MaxRunTime;
         m_qtyProvider.SetDGMaximumValue(RunTimeColumn, m_gcRunTime);
         ResetRamps(program, maxRamps);
      }

      /// <summary>
      /// Fixed-run-time form: the program is measured against gcRunTime and the last row is
      /// extended to it when shorter.
      /// </summary>
      public void SetRamps(RampProgram program, int maxRamps, double gcRunTime) {
         m_bIsOvenRamp = false;
         m_gcRunTime = gcRunTime;
         m_qtyProvider.SetDGMaximumValue(RunTimeColumn, m_gcRunTime);
         ResetRamps(program, maxRamps);
      }
      
      /// <summary>
      /// Rebuilds the grid from a program; a null program leaves an empty grid, and without a
      /// provider no rows are added.
      /// </summary>
      private void ResetRamps(RampProgram program, int maxRamps){
         rampGrid.Rows.Clear();
         m_emptyGrid = (program == null);
         if (m_emptyGrid)
            return;
         m_maxRamps = maxRamps;
         
         if (m_qtyProvider == null)
            return;
         // Rate 1.0 only satisfies SetRow's positive-rate check; row 0 shows no rate.
         SetRow(0, 1.0, program.InitialValue, program.InitialHoldTime);
         m_qtyProvider.SetRawValue(txtPRValue, program.PostRunValue);
         if (program.Ramp != null) {
            int i = 0;

            // At most maxRamps lines are loaded: i is incremented before SetRow, so the first line
            // lands in row 1, and with maxRamps 2 the third line hits the break.
            foreach (RampLine line in program.Ramp) {
               if (i++ >= maxRamps)
                  break;
               SetRow(i, line.Rate, line.Next, line.HoldTime);
            }
         }
         UpdateGrid();

         // Leaves focus on the initial value so the grid has a current cell for the RampChanged
         // that follows.
         this.rampGrid.CurrentCell = rampGrid[this.ValueColumn.Index, 0];
      }
      
      /// <summary>finish editing and convert raw grid into an acquire-able ramp program</summary>
      public RampProgram GetRamps() {
         // An empty grid means no program was loaded, so there is nothing to return.
         if (m_emptyGrid)
            return null;
         
         // one of these will fail
         try {
            // A pending edit is committed first; if committing throws, the edit is dropped so
            // ReadRamps sees only stored values.
            if (this.rampGrid.IsCurrentCellInEditMode)
               this.rampGrid.EndEdit();
         } catch (Exception) {
            this.rampGrid.CancelEdit();
         }
         RampProgram program = ReadRamps();

         // clean up grid 
         try {
            m_noEvents = true;
            // Reloading the grid from what was just read drops rows past the last valid ramp and
            // renumbers the rest.
            this.ResetRamps(program, m_maxRamps);
         } catch (Exception ex) {
            MessageBox.Show(ex.ToString(), "GetRamps()");
         } finally {
            m_noEvents = false;
         }
         return program;
      }
      /// <summary>
      /// Reads without ending edits or touching the grid; row 0 gives the initial value and hold,
      /// and rows 1 to LastRampRow give the ramps.
      /// </summary>
      public RampProgram ReadRamps() {
          RampProgram program = new RampProgram();
          RampLine line = GetRow(0);
          program.InitialHoldTime = line.HoldTime;
          program.InitialValue = line.Next;
          if (m_qtyProvider != null)
             program.PostRunValue = m_qtyProvider.GetRawValue(txtPRValue);

          int lastRampRow = LastRampRow();
          // With only the initial row valid, no Ramp array is assigned.
          if (lastRampRow > 0) {
             program.Ramp = new RampLine[lastRampRow];
             for (int i = 0; i < lastRampRow; i++)
                program.Ramp[i] = GetRow(i + 1);
          }
          return program;
      }
      #endregion
      #region Old internal methods

      #region grid event handlers
      /// <summary>
      /// Edits to read-only cells and the new-row placeholder pass untouched; an empty grid rejects
      /// all edits.
      /// </summary>
      private void rampGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
         e.Cancel = false;
         if (this.rampGrid.CurrentCell == null || this.rampGrid.CurrentCell.ReadOnly)
            return;
         if (this.rampGrid.Rows[e.RowIndex].IsNewRow)
            return;
         e.Cancel = m_emptyGrid;
         if (e.Cancel)
            return;
         // if this cell's row is not intended to be filled yet
         if (e.RowIndex > 0 && this.rampGrid[this.RunTimeColumn.Index, e.RowIndex - 1].Value == null) {
            this.rampGrid.CancelEdit();
            return;
         }
         
         // Without a provider only a parseable double passes; with one, nothing more is checked
         // here.
         if (m_qtyProvider == null){
            e.Cancel = !double.TryParse(e.FormattedValue.ToString(), out _);
            return;
         }
      }
      /// <summary>
      /// A rate of exactly zero goes straight to AlwaysUpdateGrid, skipping UpdateGrid's
      /// row-allowance refresh; the grid's InvalidOperationException is ignored.
      /// </summary>
      private void rampGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e){
         try {	
            object rate = this.rampGrid[this.RateColumn.Index, e.RowIndex].Value;
            if (rate == null || (double) rate != 0.0)
               UpdateGrid();
            else
               AlwaysUpdateGrid();
         } catch (InvalidOperationException) {}
      }
      private void rampGrid_UserDeletedRow(object sender, DataGridViewRowEventArgs e) {
         UpdateGrid();
      }
      private void rampGrid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {
         // The initial row can never be deleted; ramp rows can.
         e.Cancel = (e.Row.Index <= 0);
      }

      /// <summary>autofill number of rows</summary>
      private void rampGrid_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e) {
         // A new row starts at the previous row's value with zero rate and hold, so it counts as
         // no ramp until the user gives it a positive rate.
         int previousRow = e.Row.Index - 1;
         if (previousRow < 0)
            return;
         e.Row.Cells[this.ValueColumn.Index].Value = this.rampGrid.Rows[previousRow].Cells[this.ValueColumn.Index].Value;
         e.Row.Cells[this.HoldTimeColumn.Index].Value = 0.0;
         e.Row.Cells[this.RateColumn.Index].Value = 0.0;
      }
      #endregion
      
      #region Form/Control event handlers

      /// <summary>
      /// Header and column sizing modes switch from the designer's fixed settings to automatic once
      /// loaded, then layout runs once.
      /// </summary>
      protected override void OnLoad(EventArgs e) {
         base.OnLoad(e);
         rampGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         rampGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
         rampGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
         OnResize(e);
      }
      /// <summary>
      /// The post-run box sits 4 pixels above the bottom, its label keeps its vertical offset from
      /// the box, and the grid fills the space above, leaving room for the message label except for
      /// oven ramps.
      /// </summary>
      protected override void OnResize(EventArgs e) {
         base.OnResize(e);
         int rampTableHeight = this.Height;
         if (this.PostRunExists) {
            int dTop = this.txtPRValue.Top - this.lblPostRun.Top;
            this.txtPRValue.Top = rampTableHeight - 4 - this.txtPRValue.Height;
            this.lblPostRun.Top = this.txtPRValue.Top - dTop;
            this.rampGrid.Height = this.txtPRValue.Top - 4 - (m_bIsOvenRamp ? 2 : this.lblRampMessage.Height);
         }
         else
            this.rampGrid.Height = rampTableHeight - 4 - this.lblRampMessage.Height;
         PositionRampMessage();
      }
      private void rampGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
         // RowCount includes the initial row and any placeholder row when compared with
         // m_maxRamps.
         rampGrid.AllowUserToAddRows = rampGrid.RowCount <= m_maxRamps;
      }
      private void rampGrid_RowEnter(object sender, DataGridViewCellEventArgs e){
         if (this.rampGrid.CurrentRow == null)
            return;

         OnRampChanged(e);
      }
      private void rampGrid_CellContentClick(object sender, DataGridViewCellEventArgs e){
         // Row and column -1 identify the top-left header cell.
         if (e.ColumnIndex == -1 && e.RowIndex == -1)
            OnRHClicked(e);
      }
      #endregion Form/Control event handlers

      
      private void OnRHClicked(DataGridViewCellEventArgs e){
         EventHandler handler = this.RHClicked;
         if (handler == null)
            return;
         handler(this, EventArgs.Empty);
      }
      /// <summary>
      /// For a real cell, reports the current row's value and the time it is reached; for column -1
      /// reports Empty. A null value or any exception is shown in a message box instead of being
      /// raised.
      /// </summary>
      private void OnRampChanged(DataGridViewCellEventArgs e){
         if (m_noEvents)
            return;
                  
         int row = e.RowIndex;
         EventHandler<RampChangeEventArgs> handler = RampChanged;
         if (handler == null)
            return;
         
         try {
            if (e.ColumnIndex >= 0 && row >= 0) {
               double v;
               object value = this.rampGrid[this.ValueColumn.Index, row].Value;
               if (value == null) {
                  MessageBox.Show("null value in grid", "OnRampChanged");
                  return;
               }
               
               v = (double) value;
               handler(this, new RampChangeEventArgs(row, this.GetValueTime(row, v), v));

            } else
               handler(this, RampChangeEventArgs.Empty);
         } catch (Exception ex) {
            MessageBox.Show(ex.ToString(), "OnRampChanged");
         }
      }
      /// <summary>
      /// Column -1 makes OnRampChanged send RampChangeEventArgs.Empty.
      /// </summary>
      private void txtPRValue_Validated(object sender, EventArgs e){
         // time determined - row ignored
         OnRampChanged(new DataGridViewCellEventArgs(-1, 0));
      }
      /// <summary>
      /// Time at which row's value v is reached: the previous row's end time plus the value change
      /// divided by the rate, capped at m_gcRunTime. Example: start 7, previous value 150, v 200,
      /// rate 25 gives 7 + 50/25 = 9.
      /// </summary>
      private double GetValueTime(int row, double v){
         if (row == 0)
            return 0.0;
         // Row 1 starts after the initial hold; later rows start at the previous row's run time,
         // which already includes its hold.
         object timeCell = (row == 1) ? this.rampGrid[this.HoldTimeColumn.Index,0].Value 
                                      : this.rampGrid[this.RunTimeColumn.Index, row - 1].Value; // start time
         if (timeCell == null)
            return 0.0;
         double time = (double) timeCell;
         if (time >= m_gcRunTime)
            return m_gcRunTime;

         double dV = Math.Abs(v - (double) this.rampGrid[this.ValueColumn.Index, row - 1].Value);
         if (dV == 0.0)
            return time;
         
         double rate = (double) this.rampGrid[this.RateColumn.Index, row].Value;
         // A non-positive rate never reaches the value, so the run time is returned.
         if (rate <= 0.0)
            return m_gcRunTime;
         
         time += (dV/rate);
         return Math.Min(time, m_gcRunTime);
      }
      /// <summary>
      /// Compares as float so tiny double differences count as equal; oven programs shorter than
      /// the run time show no message.
      /// </summary>
      void ShowRampMessage(double finalTime){
         System.Diagnostics.Debug.Print("OnRampTimeChanged(" + finalTime + ") waiting for " + m_gcRunTime);
         
         float m = (float) m_gcRunTime;
         float t = (float) finalTime;
         if (t == m || (m_bIsOvenRamp && t < m)) {
            this.lblRampMessage.Visible = false;
            this.lblRampMessage.Text = string.Empty;
            return;
         }
         this.lblRampMessage.Visible = !m_noTable;
         // i18N.RampMsgLimitedToRunTimeMax when the program is longer than the run time,
         // i18N.RampMsgExtendedToRunTime when shorter; hidden tables show no message.
         this.lblRampMessage.Text = (t > m) ? i18N.RampMsgLimitedToRunTimeMax : i18N.RampMsgExtendedToRunTime;
         PositionRampMessage();
      }

      void PositionRampMessage(){
         // Right-aligns the label with the grid at a y equal to the grid's height and brings it in
         // front of the grid.
         this.lblRampMessage.Location = new Point(this.rampGrid.Width - this.lblRampMessage.Width,
                                                  this.rampGrid.Height);
         this.lblRampMessage.BringToFront();
      }

      protected override void Dispose(bool disposing){
         if (disposing && components != null){
            // Unhooks the linked box's Validated handler before components, including the
            // provider, are disposed.
            this.SetLinkedField(null);
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region help methods for ramp table
      /// <summary>
      /// Index of the last consecutive row from 1 with a positive rate; 0 means only the initial
      /// row, -1 means no rows. Example: rows with rates 10, 5 then a placeholder give 2.
      /// </summary>
      int LastRampRow(){
         if (this.rampGrid.Rows.Count <= 0)
            return -1;
         
         int lastRampRow = 0;
         for (int i = 1; i < this.rampGrid.RowCount; i++) {
            object objRate = this.rampGrid.Rows[i].Cells[this.RateColumn.Index].Value;
            if (objRate == null || (double) objRate <= 0.0)
               break;
            lastRampRow++;
         }

         // bug fix - empty rows at end if user tab-jumps from post-run to table
         if (this.rampGrid.Rows[lastRampRow].IsNewRow)
            lastRampRow--;
         return lastRampRow;
      }

      /// <summary>
      /// Past the last row a default line is returned; otherwise the cells must hold doubles. Row 0
      /// leaves Rate at its default.
      /// </summary>
      RampLine GetRow(int gridRow) {
         RampLine line = new RampLine();
         if (gridRow < rampGrid.Rows.Count) {
            if (gridRow > 0)
               line.Rate = (double)rampGrid.Rows[gridRow].Cells[RateColumn.Index].Value;
            line.Next     = (double)rampGrid.Rows[gridRow].Cells[ValueColumn.Index].Value;
            line.HoldTime = (double)rampGrid.Rows[gridRow].Cells[HoldTimeColumn.Index].Value;
         }
         return line;
      }
      
      /// <summary>
      /// Rows with non-positive rate are not added, which is why row 0 is passed rate 1.0.
      /// </summary>
      void SetRow(int gridRow, double rate, double next, double hold) {
         if (rate <= 0) return;

         rampGrid.Rows.Add();
         DataGridViewRow row = rampGrid.Rows[gridRow];

         if (gridRow == 0) {
            // Row 0 has no rate, so its rate cell is locked and shaded; its run time is just its
            // hold.
            row.Cells[this.RateColumn.Index].ReadOnly = true;
            row.Cells[this.RateColumn.Index].Style.BackColor = this.rampGrid.BackgroundColor;
            m_qtyProvider.SetDGRawValue(RunTimeColumn, gridRow, hold);
            // With no ramps allowed, the initial hold cell is locked and its text drawn in the
            // background color, and in the selection color when selected, so it shows nothing.
            if (m_maxRamps == 0) {
               row.Cells[this.HoldTimeColumn.Index].ReadOnly = true;
               row.Cells[this.HoldTimeColumn.Index].Style.BackColor      = this.rampGrid.BackgroundColor;
               row.Cells[this.HoldTimeColumn.Index].Style.ForeColor      = this.rampGrid.BackgroundColor;
               row.Cells[this.HoldTimeColumn.Index].Style.SelectionForeColor = this.rampGrid.DefaultCellStyle.SelectionBackColor;
            }

         } else
            m_qtyProvider.SetDGRawValue(RateColumn, gridRow, rate);
         
         m_qtyProvider.SetDGRawValue(ValueColumn, gridRow, next);
         m_qtyProvider.SetDGRawValue(HoldTimeColumn, gridRow, hold);
         
         LabelGridRow(row);
      }

      /// <summary>
      /// Row 0 shows i18N.INITIAL; other rows show their index through i18N.FMT_RAMPNUMBER.
      /// </summary>
      void LabelGridRow(DataGridViewRow row){
         if (row.Index == 0) {
            row.HeaderCell.Value = i18N.INITIAL;
            return;
         }
         row.HeaderCell.Value = string.Format(i18N.FMT_RAMPNUMBER, row.Index);
      }
      
      /// <summary>
      /// Refreshes whether rows may be added, then recomputes unless the grid has no rows.
      /// </summary>
      void UpdateGrid() {
         this.rampGrid.AllowUserToAddRows = rampGrid.RowCount <= m_maxRamps;
         if (LastRampRow() < 0)
            return;
         AlwaysUpdateGrid();
      }
      /// <summary>update grid before acquisition too</summary>
      
      void AlwaysUpdateGrid() {
         // Oven run time is reset to the maximum so run times are capped by that limit, not by the
         // previous program length.
         if (m_bIsOvenRamp)
            m_gcRunTime = RampProgram.MaxRunTime;
         
         // calculate rampgrid[runtimecell]
         double next, rate;
         double runtime = 0.0;
         double endvalue = 0.0;
         // Run time accumulates row by row: row 0's hold, then for each ramp the value change
         // divided by the rate plus its hold. Example: initial 50 with hold 2, ramp rate 10 to 150
         // with hold 5 gives 2 + 10 + 5 = 17.
         foreach (DataGridViewRow row in this.rampGrid.Rows) {
            if (row.Index == 0) {
               endvalue = (double) row.Cells[this.ValueColumn.Index].Value;
               runtime  = (double) row.Cells[this.HoldTimeColumn.Index].Value;
               if (m_linkedField != null) m_qtyProvider.SetRawValue(m_linkedField, endvalue);
            } else if (row.IsNewRow) {
               this.rampGrid.Rows[row.Index].ReadOnly = false;
               break;
            } else if (	row.Cells[this.RateColumn.Index].Value == null || 
                        row.Cells[this.ValueColumn.Index].Value == null ||
                        row.Cells[this.HoldTimeColumn.Index].Value == null) {
               this.rampGrid.AllowUserToAddRows = false;
               break;
            } else {
               rate = (double) row.Cells[this.RateColumn.Index].Value;
               if (rate <= 0.0) {
                  // The first non-positive rate clears run times and labels from that row down and
                  // locks every row below it, since later ramps cannot be reached.
                  for (int i = row.Index; i < this.rampGrid.RowCount; i++) {
                     this.rampGrid[this.RunTimeColumn.Index, i].Value = null;
                     this.rampGrid.Rows[i].HeaderCell.Value = null;
                     try {
                        this.rampGrid.Rows[i].ReadOnly = (i > row.Index);
                     } catch(System.InvalidOperationException) {}
                  }
                  this.rampGrid.AllowUserToAddRows = false;
                  break;
               }

               // some parameter changed, and it's still valid, update the row number
               row.ReadOnly = false;
               next     = (double) row.Cells[this.ValueColumn.Index].Value;
               runtime += Math.Abs(next - endvalue)/rate + (double) row.Cells[this.HoldTimeColumn.Index].Value;
               this.LabelGridRow(row);
               endvalue = next;
            }
            // Each shown run time is capped at m_gcRunTime; the uncapped total goes to
            // ShowRampMessage.
            m_qtyProvider.SetDGRawValue(RunTimeColumn, row.Index, Math.Min(m_gcRunTime, runtime));
         }
         
         this.ShowRampMessage(runtime);
         // When only an idle initial row exists, or a fixed-run-time program ends early, the last
         // valid row's run time is extended to the full run time.
         if (((this.LastRampRow() == 0) && (runtime == 0.0)) || (runtime < m_gcRunTime) && !m_bIsOvenRamp) {
            runtime = m_gcRunTime;
            m_qtyProvider.SetDGRawValue(RunTimeColumn, this.LastRampRow(), m_gcRunTime);
         }
         // An oven program's length becomes its run time, never above RampProgram.MaxRunTime.
         if (m_bIsOvenRamp)
            m_gcRunTime = Math.Min(RampProgram.MaxRunTime, runtime);

         // A current cell is ensured so the closing RampChanged has a cell to report.
         if (this.rampGrid.CurrentCell == null)
            this.rampGrid.CurrentCell = this.rampGrid[this.HoldTimeColumn.Index, 0];
         OnRampChanged(new DataGridViewCellEventArgs(this.rampGrid.CurrentCell.ColumnIndex, this.rampGrid.CurrentCell.RowIndex));
      }
      
      #endregion help methods for ramp table
      #endregion Initial/Post-Specialization methods

      #region Component Designer generated code

      private IContainer components;
      private DataGridView rampGrid;
      private DataGridViewTextBoxColumn RateColumn;
      private DataGridViewTextBoxColumn ValueColumn;
      private DataGridViewTextBoxColumn HoldTimeColumn;
      private DataGridViewTextBoxColumn RunTimeColumn;
      private TextBox txtPRValue;
      private Label lblPostRun;
      private Label lblRampMessage;

      /// <summary>
      /// Columns are added as Rate, Value, HoldTime, RunTime; cells use format N2 and null
      /// NullValue, RunTime is read-only, and wrapped headers let the units line from Specialize
      /// show on its own line.
      /// </summary>
      private void InitializeComponent() {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(RampTable));
         DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle rateColumnStyle = new DataGridViewCellStyle();
         this.rampGrid = new DataGridView();
         this.RateColumn = new DataGridViewTextBoxColumn();
         this.ValueColumn = new DataGridViewTextBoxColumn();
         this.HoldTimeColumn = new DataGridViewTextBoxColumn();
         this.RunTimeColumn = new DataGridViewTextBoxColumn();
         this.lblRampMessage = new Label();
         this.lblPostRun = new Label();
         this.txtPRValue = new TextBox();
         ((ISupportInitialize)this.rampGrid).BeginInit();
         this.SuspendLayout();
         // 
         // rampGrid
         // 
         this.rampGrid.AllowUserToResizeColumns = false;
         this.rampGrid.AllowUserToResizeRows = false;
         resources.ApplyResources(this.rampGrid, "rampGrid");
         this.rampGrid.BackgroundColor = SystemColors.Control;
         columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         columnHeadersStyle.BackColor = SystemColors.Control;
         columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         columnHeadersStyle.ForeColor = SystemColors.WindowText;
         columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
         columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
         columnHeadersStyle.WrapMode = DataGridViewTriState.True;
         this.rampGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
         this.rampGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         this.rampGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.RateColumn,
            this.ValueColumn,
            this.HoldTimeColumn,
            this.RunTimeColumn});
         defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         defaultCellStyle.BackColor = SystemColors.Window;
         defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         defaultCellStyle.ForeColor = SystemColors.ControlText;
         defaultCellStyle.Format = "N2";
         defaultCellStyle.NullValue = null;
         defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
         defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
         defaultCellStyle.WrapMode = DataGridViewTriState.False;
         this.rampGrid.DefaultCellStyle = defaultCellStyle;
         this.rampGrid.Name = "rampGrid";
         rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         rowHeadersStyle.BackColor = SystemColors.Control;
         rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         rowHeadersStyle.ForeColor = SystemColors.WindowText;
         rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
         rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
         rowHeadersStyle.WrapMode = DataGridViewTriState.True;
         this.rampGrid.RowHeadersDefaultCellStyle = rowHeadersStyle;
         this.rampGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
         this.rampGrid.CellContentClick += new DataGridViewCellEventHandler(this.rampGrid_CellContentClick);
         this.rampGrid.CellEndEdit += new DataGridViewCellEventHandler(this.rampGrid_CellEndEdit);
         this.rampGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.rampGrid_CellValidating);
         this.rampGrid.DefaultValuesNeeded += new DataGridViewRowEventHandler(this.rampGrid_DefaultValuesNeeded);
         this.rampGrid.RowEnter += new DataGridViewCellEventHandler(this.rampGrid_RowEnter);
         this.rampGrid.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.rampGrid_RowsRemoved);
         this.rampGrid.UserDeletedRow += new DataGridViewRowEventHandler(this.rampGrid_UserDeletedRow);
         this.rampGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.rampGrid_UserDeletingRow);
         // 
         // RateColumn
         // 
         rateColumnStyle.NullValue = null;
         this.RateColumn.DefaultCellStyle = rateColumnStyle;
         resources.ApplyResources(this.RateColumn, "RateColumn");
         this.RateColumn.MaxInputLength = 25;
         this.RateColumn.Name = "RateColumn";
         this.RateColumn.Resizable = DataGridViewTriState.False;
         this.RateColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
         // 
         // ValueColumn
         // 
         resources.ApplyResources(this.ValueColumn, "ValueColumn");
         this.ValueColumn.MaxInputLength = 25;
         this.ValueColumn.Name = "ValueColumn";
         this.ValueColumn.Resizable = DataGridViewTriState.False;
         this.ValueColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
         // 
         // HoldTimeColumn
         // 
         this.HoldTimeColumn.DividerWidth = 5;
         resources.ApplyResources(this.HoldTimeColumn, "HoldTimeColumn");
         this.HoldTimeColumn.MaxInputLength = 25;
         this.HoldTimeColumn.Name = "HoldTimeColumn";
         this.HoldTimeColumn.Resizable = DataGridViewTriState.False;
         this.HoldTimeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
         // 
         // RunTimeColumn
         // 
         resources.ApplyResources(this.RunTimeColumn, "RunTimeColumn");
         this.RunTimeColumn.Name = "RunTimeColumn";
         this.RunTimeColumn.ReadOnly = true;
         this.RunTimeColumn.Resizable = DataGridViewTriState.False;
         this.RunTimeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
         // 
         // lblRampMessage
         // 
         resources.ApplyResources(this.lblRampMessage, "lblRampMessage");
         this.lblRampMessage.BackColor = Color.LightYellow;
         this.lblRampMessage.BorderStyle = BorderStyle.FixedSingle;
         this.lblRampMessage.Name = "lblRampMessage";
         // 
         // lblPostRun
         // 
         resources.ApplyResources(this.lblPostRun, "lblPostRun");
         this.lblPostRun.Name = "lblPostRun";
         // 
         // txtPRValue
         // 
         resources.ApplyResources(this.txtPRValue, "txtPRValue");
         this.txtPRValue.Name = "txtPRValue";
         // 
         // RampTable
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.Controls.Add(this.lblRampMessage);
         this.Controls.Add(this.lblPostRun);
         this.Controls.Add(this.txtPRValue);
         this.Controls.Add(this.rampGrid);
         this.Name = "RampTable";
         ((ISupportInitialize)this.rampGrid).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
