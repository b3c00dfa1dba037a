using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.GC7890
{
	/// <summary>
	/// DataGridView that reads TopLeftHeaderCell before the handle exists.
	/// </summary>
	public class AgDataGridView : System.Windows.Forms.DataGridView
	{
       // Touch TopLeftHeaderCell so that it is created before the handle,
       // as a workaround to a known problem in .Net.
       protected override void OnHandleCreated(EventArgs e)
       {
          // The read alone is enough to create the cell. The local variable is never used, but the
          // line must stay and must come before the base call.
          System.Windows.Forms.DataGridViewHeaderCell header = this.TopLeftHeaderCell;
          base.OnHandleCreated(e);
       }
	}

	/// <summary>
	/// Button drawn as an ellipse. The down and over flags pick the fill colour on each repaint.
	/// </summary>
	public class OvalButton : System.Windows.Forms.Button
	{
		bool down;
		bool over;

		protected override void OnMouseEnter(System.EventArgs e)
		{
			over = true;
			base.OnMouseEnter(e);
			// Refresh repaints at once, so the fill colour tracks the mouse state.
			this.Refresh();
		}
		protected override void OnMouseLeave(System.EventArgs e)
		{
			over = false;
			// Clears the pressed state too, so dragging out with the button held does not leave it
			// drawn pressed.
			down = false;
			base.OnMouseLeave(e);
			this.Refresh();
		}
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs mevent)
		{
			down = true;
			base.OnMouseDown(mevent);
			this.Refresh();
		}
		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs mevent)
		{
			down = false;
			base.OnMouseUp(mevent);
			this.Refresh();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
            try
            {
                using (Pen p = new Pen(Color.Black, 3))
                using (StringFormat sf = new StringFormat())
                {

                    // Define a reusable string formatter
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;

                    // Define a rectangle but leave space for the border
                    // Text and button outline will be located here.
                    Rectangle r = new Rectangle(2, 2, this.Width - 5, this.Height - 5);

                    // define the standard paint activites
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                    // Clear the background
                    e.Graphics.Clear(this.BackColor);

                    // Draw an oval / circle around the button
                    e.Graphics.DrawEllipse(p, r);

                    // Pressed takes priority over hover, and hover over the plain fill.
                    Brush brush = down ? Brushes.LightBlue : (over ? Brushes.AliceBlue : Brushes.White);

                    // fill the inside
                    e.Graphics.FillEllipse(brush, r);

                    // draw the text
                    e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, r, sf);

                }
            }
            finally
            {
               if (e != null)
               {
                  e.Dispose();
               }
            }
        }
	}

    /// <summary>
    /// Circular buffer for collecting and processing
    /// signals.
    /// </summary>
    public class CircularBuffer<T>
    {
        /// <summary>
        /// 0x40000 is 262144 slots.
        /// </summary>
        private const int DefaultSize = 0x40000;
        private T[] m_T;
        private BufferIterator m_itHead;
        private BufferIterator m_itTail;
        private bool m_bOverflowed;

        /// <summary>
        /// Constructor with default buffer size.
        /// </summary>
        public CircularBuffer()
            : this(DefaultSize)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="bufferSize">size to make buffer</param>
        public CircularBuffer(int bufferSize)
        {
            // Sizes below 4 are rejected with an exception rather than clamped.
            if (bufferSize < 4)
            {
                throw new ArgumentOutOfRangeException("bufferSize", "must be at least 4");
            }
            m_T = new T[bufferSize];
            m_itHead = new BufferIterator(m_T);
            m_itTail = new BufferIterator(m_T);
        }

        /// <summary>
        /// The maximum number of elements that fit in the buffer.
        /// </summary>
        public int MaxElements
        {
            get
            {
                // Array length, which is one more than the number of items the buffer can actually
                // hold.
                return m_T.Length;
            }
        }

        /// <summary>
        /// Indicates whether the buffer is empty.
        /// Returns true if there is no data in the buffer.
        /// </summary>
        public bool Empty
        {
            get
            {
                return m_itHead.Position == m_itTail.Position ? true : false;
            }
        }

        /// <summary>
        /// Indicates whether the buffer is full.
        /// When the buffer is full, adding an additional
        /// element will overwrite the oldest data element.
        /// </summary>
        public bool Full
        {
            get
            {
                // ++ returns a new iterator, so stepping the copy leaves the real head where it
                // is.
                BufferIterator temp = new BufferIterator(m_itHead);
                if ((++temp).Position == m_itTail.Position)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Buffer status value that indicates whether the buffer
        /// is overflowed. Use this value to determine if an overflow
        /// condition has occurred.
        /// </summary>
        public bool OverflowStatus
        {
            get
            {
                return m_bOverflowed;
            }
        }

        /// <summary>
        /// Clear the overflow status bit.
        /// </summary>
        public bool ResetOverflowStatus()
        {
            bool old = m_bOverflowed;
            m_bOverflowed = false;
            return old;
        }

        /// <summary>
        /// Remove the next item from the buffer.
        /// </summary>
        /// <returns>next item in buffer</returns>
        public T GetNextItem()
        {
            if (Empty)
            {
                throw new InvalidOperationException("Buffer is empty; cannot get item");
            }
            T tmp = m_T[m_itTail.Position];
            // Clears the slot with default(T) so the buffer does not keep a reference to an item
            // it has already handed out.
            m_T[m_itTail.Position] = default(T);
            ++m_itTail;
            return tmp;
        }

        /// <summary>
        /// Retrieves the next item in the buffer without
        /// removing it.
        /// </summary>
        /// <returns>next item in buffer</returns>
        public T PeekNextItem()
        {
            if (Empty)
            {
                throw new InvalidOperationException("Buffer is empty; cannot peek at item");
            }
            return m_T[m_itTail.Position];
        }

        /// <summary>
        /// Add a data element to the buffer.
        /// </summary>
        /// <param name="t">data element</param>
        public void AddItem(T t)
        {
            // When full, the oldest item is dropped and the overflow flag is set. Adding never
            // throws and never grows the buffer.
            if (Full)
            {
                // record that buffer has overflowed
                m_bOverflowed = true;
                // remove the oldest entry in order to
                // make room for new data
                GetNextItem();
            }
            m_T[m_itHead.Position] = t;
            // Reassigns head to the new iterator returned by ++. Any other reference to the old
            // head iterator stays at the old position.
            ++m_itHead;
        }

        /// <summary>
        /// Size is the number of entries that are in the buffer.
        /// </summary>
        /// <returns>number of entries</returns>
        public int Size()
        {
            // Accounts for head wrapping past the end of the array. For example, with a length of
            // 8, tail at 6 and head at 2, the size is 8 - 6 + 2 = 4.
            if (m_itHead.Position >= m_itTail.Position)
            {
                return m_itHead.Position - m_itTail.Position;
            }
            return m_T.Length - m_itTail.Position + m_itHead.Position;
        }

        /// <summary>
        /// ClearAll describes a process that removes all elements
        /// in the buffer.
        /// </summary>
        public void ClearAll()
        {
            // Removes items one by one, so every slot is reset to default(T). The overflow flag is
            // left as it is.
            while (!Empty)
            {
                GetNextItem();
            }
        }

        /// <summary>
        /// Remove the next item from the buffer.
        /// </summary>
        public void SkipNextItem()
        {
            if (Empty)
            {
                throw new InvalidOperationException("Buffer is empty; cannot skip next item");
            }
            m_T[m_itTail.Position] = default(T);
            ++m_itTail;
        }

        /// <summary>
        /// Index into circular buffer.
        /// </summary>
        public class BufferIterator
        {
            private int m_nPosition;
            private int m_nWrapCount;

            /// <summary>
            /// Position getter for index.
            /// </summary>
            public int Position
            {
                get
                {
                    return m_nPosition;
                }
            }
            /// <summary>
            /// Wrap count getter.
            /// </summary>
            public int WrapCount
            {
                get
                {
                    return m_nWrapCount;
                }
            }

            /// <summary>
            /// Constructor.
            /// </summary>
            public BufferIterator(Array ar)
            {
                if (ar == null)
                {
                    throw new ArgumentNullException("ar");
                }
                m_nPosition = 0;
                // Despite the name, this holds the array length that the position wraps at, not a
                // count of wraps.
                m_nWrapCount = ar.Length;
            }

            /// <summary>
            /// Copy constructor.
            /// </summary>
            /// <param name="it">BufferIterator to copy</param>
            public BufferIterator(BufferIterator it)
            {
                if (it == null)
                {
                    throw new ArgumentNullException("it");
                }
                m_nPosition = it.m_nPosition;
                m_nWrapCount = it.m_nWrapCount;
            }

            /// <summary>
            /// Move iterator's position to next item.
            /// </summary>
            /// <param name="it">BufferIterator to operate on</param>
            /// <returns>next BufferIterator</returns>
            public static BufferIterator operator ++(BufferIterator it)
            {
                if (it == null)
                {
                    throw new ArgumentNullException("it");
                }
                // Returns a new instance and leaves the operand unchanged. Callers must assign the
                // result, as ++x does.
                BufferIterator itnew = new BufferIterator(it);
                ++(itnew.m_nPosition);
                if (itnew.m_nPosition == itnew.m_nWrapCount)
                {
                    itnew.m_nPosition = 0;
                }
                return itnew;
            }

            /// <summary>
            /// Puts iterator's position at beginning of array.
            /// </summary>
            public void Reset()
            {
                m_nPosition = 0;
            }
        }
    }
}
