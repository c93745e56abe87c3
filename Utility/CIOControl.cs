using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceDataSet;
using Setpoint;

namespace Utility
{
    /// <summary>
    /// The I/O map grid: one row per CIOAssign, the output columns then the input columns (FL
    /// first), a cell of ControlSize filled while its bit is set. Columns a relay without
    /// expanded I/O lacks are grey. OnIOMouseClick toggles the bit under the mouse.
    /// </summary>
    public class CIOControl : UserControl, ISupportInitialize
    {
        private List<CIOAssign> m_IOs = new List<CIOAssign>();
        private Size m_ControlSize = new Size(17, 15);
        private int m_Count;

        public CIOControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Size ControlSize
        {
            get { return m_ControlSize; }
            set { m_ControlSize = value; Invalidate(); }
        }

        /// <summary>
        /// The number of rows shown.
        /// </summary>
        public int Count
        {
            get { return m_Count; }
            set { m_Count = value; Invalidate(); }
        }

        public bool IOChanged { get; set; }

        public CIOAssign this[int index]
        {
            get { return m_IOs[index]; }
        }

        public string[] InputNames
        {
            get
            {
                string[] names = new string[CIOAssign.InputsCount];
                for (int i = 0; i < names.Length; i++) names[i] = i == 0 ? "FL" : i.ToString();
                return names;
            }
        }

        /// <summary>
        /// Starts a new row list; the rows follow through CreateIOAssign and AddIOAssign.
        /// </summary>
        public void CreateIOSetpointList(CSetpoints ios)
        {
            m_IOs.Clear();
            Invalidate();
        }

        /// <summary>
        /// Adds the row of an ".E" word; outputs is its expanded-I/O ".O" word, followed by ".I".
        /// </summary>
        public void CreateIOAssign(CSetpoint setpoint, CSetpoint outputs)
        {
            CIOExt io = new CIOExt();
            io.BindingSetpoint(setpoint, outputs);
            AddIOAssign(io);
        }

        public void CreateIOAssign(CSetpoint setpoint)
        {
            CreateIOAssign(setpoint, null);
        }

        public void AddIOAssign(CIOAssign io)
        {
            m_IOs.Add(io);
            UpdateIOMap(m_IOs.Count - 1);
        }

        public void UpdateIOMap(int row)
        {
            Invalidate(new Rectangle(0, row * RowHeight, ClientSize.Width, RowHeight));
        }

        /// <summary>
        /// Toggles the bit of the cell under the mouse, unless its column is not available or its
        /// row is a disabled CIOExt.
        /// </summary>
        public void OnIOMouseClick(bool doubleClick, MouseEventArgs e)
        {
            int row = e.Y / RowHeight;
            int column = e.X / ColumnWidth;
            int mask;
            if (row >= Math.Min(m_Count, m_IOs.Count) || !GetColumn(column, out mask)) return;
            CIOAssign io = m_IOs[row];
            if (io is CIOExt && !((CIOExt)io).Enabled) return;
            if (column < CIOAssign.OutputsCount)
                io.OutputsValue ^= mask;
            else
                io.InputsValue ^= mask;
            IOChanged = true;
            UpdateIOMap(row);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private int RowHeight
        {
            get { return m_ControlSize.Height + 2; }
        }

        private int ColumnWidth
        {
            get { return Math.Max(m_ControlSize.Width + 1, ClientSize.Width / Math.Max(1, CIOAssign.OutputsCount + CIOAssign.InputsCount)); }
        }

        /// <summary>
        /// The bit mask of a column; false for a column the relay does not have.
        /// </summary>
        private bool GetColumn(int column, out int mask)
        {
            mask = 0;
            int input = column - CIOAssign.OutputsCount;
            if (column < 0 || input >= CIOAssign.InputsCount) return false;
            mask = input < 0 ? CIOAssign.OutputsBitMask[column] : CIOAssign.InputsBitMask[input];
            return CIOExt.EnableExtendedIO || (input < 0 ? column < CIOExt.RegularOutputsCount : input < CIOExt.RegularInputsCount);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = ColumnWidth;
            for (int row = 0; row < Math.Min(m_Count, m_IOs.Count); row++)
            {
                CIOAssign io = m_IOs[row];
                int outputs = io.OutputsValue;
                int inputs = io.InputsValue;
                Brush set = io.FunctionEnabled ? (Brush)Brushes.Blue : Brushes.Gray;
                for (int column = 0; column < CIOAssign.OutputsCount + CIOAssign.InputsCount; column++)
                {
                    int mask;
                    bool available = GetColumn(column, out mask);
                    Rectangle cell = new Rectangle(column * width + (width - m_ControlSize.Width) / 2, row * RowHeight + 1,
                        m_ControlSize.Width - 1, m_ControlSize.Height - 1);
                    if (!e.ClipRectangle.IntersectsWith(cell)) continue;
                    bool on = ((column < CIOAssign.OutputsCount ? outputs : inputs) & mask) != 0;
                    e.Graphics.FillRectangle(!available ? Brushes.Gainsboro : on ? set : Brushes.White, cell);
                    e.Graphics.DrawRectangle(Pens.Gray, cell);
                }
            }
        }
    }
}
