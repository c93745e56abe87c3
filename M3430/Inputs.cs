using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using DeviceDataSet;
using Setpoint;

namespace M3430
{
    /// <summary>
    /// Check boxes of relay inputs or outputs. Box i stands for bit BitGroup[i] of Value, whose
    /// low 16 bits are the bound word and the high 16 the extension word (the second
    /// BindingSetpoint argument, or the ".I"/".O" partner of an ".E" word).
    /// </summary>
    public abstract class CheckIOBase : Checksbase
    {
        private CSetpoint m_Extension;
        private int[] m_Bits = new int[0];
        private int m_DisableMask;
        private bool m_Updating;

        public int CheckHeight
        {
            get { return m_RowHeight; }
            set { m_RowHeight = value; PerformLayout(); }
        }

        /// <summary>
        /// Box i is disabled while bit i is set.
        /// </summary>
        public int DisableMask
        {
            get { return m_DisableMask; }
            set
            {
                m_DisableMask = value;
                for (int i = 0; i < m_Buttons.Length; i++) m_Buttons[i].Enabled = (value & (1 << i)) == 0;
            }
        }

        public int[] BitGroup
        {
            get { return m_Bits; }
            set { m_Bits = value; }
        }

        public new uint Value
        {
            get
            {
                uint value = 0;
                for (int i = 0; i < Math.Min(m_Bits.Length, m_Buttons.Length); i++)
                {
                    if (((CheckBox)m_Buttons[i]).Checked) value |= 1u << m_Bits[i];
                }
                return value;
            }
        }

        public void SetValue(uint value)
        {
            uint old = Value;
            ShowValue(value);
            if (Value != old) OnButtonChanged();
        }

        private void ShowValue(uint value)
        {
            m_Updating = true;
            for (int i = 0; i < Math.Min(m_Bits.Length, m_Buttons.Length); i++)
            {
                ((CheckBox)m_Buttons[i]).Checked = (value & (1u << m_Bits[i])) != 0;
            }
            m_Updating = false;
        }

        public void SetAutoCheck(bool autoCheck)
        {
            foreach (CheckBox check in m_Buttons) check.AutoCheck = autoCheck;
        }

        public new CSetpoint BindingSetpoint(CSetpoint setpoint)
        {
            CSetpoint extension = null;
            if (setpoint.ID.EndsWith(".E"))
            {
                string id = setpoint.ID.Substring(0, setpoint.ID.Length - 1) + ExtensionSuffix;
                extension = setpoint.Next;
                while (extension != null && extension.ID != id) extension = extension.Next;
            }
            return BindingSetpoint(setpoint, extension);
        }

        public CSetpoint BindingSetpoint(CSetpoint setpoint, CSetpoint extension)
        {
            m_Setpoint = setpoint;
            m_Extension = extension;
            ShowValue((uint)(setpoint.Value & 0xFFFF) | (extension == null ? 0 : (uint)extension.Value << 16));
            // Writes back the same words and lets ControlChanged handlers follow the bound value.
            OnButtonChanged();
            return setpoint;
        }

        protected abstract string ExtensionSuffix { get; }

        protected void CreateChecks(string[] names, int[] bits)
        {
            foreach (ButtonBase button in m_Buttons) button.Dispose();
            CheckBox[] checks = new CheckBox[names.Length];
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i] = new CheckBox();
                checks[i].Padding = Padding.Empty;
                checks[i].Text = names[i];
                checks[i].Enabled = (m_DisableMask & (1 << i)) == 0;
                checks[i].CheckedChanged += delegate { if (!m_Updating) OnButtonChanged(); };
            }
            m_Bits = bits;
            SetButtons(checks);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            FitButtons(this, m_Buttons, m_RowHeight);
        }

        /// <summary>
        /// Gives the buttons the width of a column, with a smaller font where the widest label
        /// and its box do not fit.
        /// </summary>
        internal static void FitButtons(ButtonsBase owner, ButtonBase[] buttons, int height)
        {
            int width = Math.Max(1, (owner.ClientSize.Width - (owner.Caption.Length > 0 ? 8 : 0) - owner.RightMargin) / owner.CountPerRow);
            Font font = owner.Font;
            foreach (ButtonBase button in buttons)
            {
                while (font.Size > 6 && TextRenderer.MeasureText(button.Text, font).Width + 16 > width)
                {
                    font = new Font(font.FontFamily, font.Size - 0.5f);
                }
            }
            foreach (ButtonBase button in buttons)
            {
                button.Size = new Size(width, height);
                button.Font = font;
            }
        }

        protected override int MergeValue(int old)
        {
            uint mask = 0;
            for (int i = 0; i < Math.Min(m_Bits.Length, m_Buttons.Length); i++) mask |= 1u << m_Bits[i];
            uint value = Value;
            if (m_Extension != null) m_Extension.Value = (int)((uint)m_Extension.Value & ~(mask >> 16) | value >> 16);
            return (int)((uint)old & ~(mask & 0xFFFF) | value & 0xFFFF);
        }
    }

    /// <summary>
    /// The relay inputs with the fuse-loss box FL first. In an ".E" word FL is bit 14 and the
    /// inputs 1-6 bits 8-13; in the initiate layout FL is bit 6 and the inputs bits 0-5.
    /// Inputs from 7 on (expanded I/O) start at bit 16 (bit 8 without FL when asked).
    /// </summary>
    public class Inputs : CheckIOBase
    {
        public Inputs()
        {
            Caption = "Inputs";
            CreateInputs(8, 14, 16);
            CountPerRow = m_Buttons.Length <= CIOExt.RegularInputsCount ? CIOExt.RegularInputsCount : (m_Buttons.Length + 1) / 2;
        }

        public CheckBox FuseLossCheckBox
        {
            get { return m_Buttons.Length > 0 && m_Buttons[0].Text == "FL" ? (CheckBox)m_Buttons[0] : null; }
        }

        protected override string ExtensionSuffix
        {
            get { return "I"; }
        }

        public void UseInitiateSetting()
        {
            CreateInputs(0, 6, 16);
        }

        /// <summary>
        /// Initiate layout without FL; the expanded inputs are in the extension word when
        /// extensionWord, else in bits 8-15 of the same word.
        /// </summary>
        public void UseInitiateWithoutFL(bool extensionWord)
        {
            CreateInputs(0, -1, extensionWord ? 16 : 8);
        }

        private void CreateInputs(int first, int fuseLoss, int extension)
        {
            int count = CIOExt.EnableExtendedIO ? CIOAssign.InputsCount : Math.Min(CIOAssign.InputsCount, CIOExt.RegularInputsCount);
            int start = fuseLoss < 0 ? 1 : 0;
            string[] names = new string[Math.Max(0, count - start)];
            int[] bits = new int[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                int input = i + start;
                names[i] = input == 0 ? "FL" : input.ToString();
                bits[i] = input == 0 ? fuseLoss : input < CIOExt.RegularInputsCount ? first + input - 1 : extension + input - CIOExt.RegularInputsCount;
            }
            CreateChecks(names, bits);
        }
    }

    /// <summary>
    /// The output contacts: outputs 1-8 are bits 0-7, outputs from 9 on (expanded I/O) bits 16 on.
    /// </summary>
    public class Outputs : CheckIOBase
    {
        public Outputs()
        {
            Caption = "Outputs";
            EnableEmptyWarning = true;
            int count = CIOExt.EnableExtendedIO ? CIOAssign.OutputsCount : Math.Min(CIOAssign.OutputsCount, CIOExt.RegularOutputsCount);
            string[] names = new string[count];
            int[] bits = new int[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = (i + 1).ToString();
                bits[i] = i < CIOExt.RegularOutputsCount ? i : i + 16 - CIOExt.RegularOutputsCount;
            }
            CreateChecks(names, bits);
            CountPerRow = count <= CIOExt.RegularOutputsCount ? CIOExt.RegularOutputsCount : (count + 1) / 2;
        }

        /// <summary>
        /// When true, leaving the control with no output selected shows a warning.
        /// </summary>
        public bool EnableEmptyWarning { get; set; }

        protected override string ExtensionSuffix
        {
            get { return "O"; }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (EnableEmptyWarning && Enabled && m_Setpoint != null && Value == 0)
            {
                Utility.CMessages.ShowInformationMessage("   No output is selected.   ", Caption);
            }
        }
    }
}
