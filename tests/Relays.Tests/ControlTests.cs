/*
 * Checks the setpoint-bound controls of BasicControls against CSetpoint objects built by the
 * Setpoint helper, with no relay or main window involved. Each test binds a control with
 * BindingSetpoint and reads what the control shows for the setpoint's value. It then changes the
 * control and checks the scaled value or the bits written back. The editing test hosts the control
 * on a shown Form so ValidateChildren can report whether the entries are accepted.
 */
using System.Drawing;
using System.Windows.Forms;
using BasicControls;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// The setpoint-bound controls of the setpoint dialogs.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// Min, Max and Scale are set before InitValue, so the starting value is given with the
        /// range and scale already in place.
        /// </summary>
        internal static CSetpoint Setpoint(int value, int min, int max, int scale)
        {
            CSetpoint setpoint = new CSetpoint();
            setpoint.Min = min;
            setpoint.Max = max;
            setpoint.Scale = scale;
            setpoint.InitValue(value);
            return setpoint;
        }

        [Fact]
        public void EditControlShowsTheScaledValueWritesEditsBackAndRefusesBadEntries()
        {
            CSetpoint pickup = Setpoint(500, 10, 10000, 100);
            using (Form form = new Form())
            {
                EditControl edit = new EditControl();
                form.Controls.Add(edit);
                form.Show();
                // BindingSetpoint hands back the setpoint it was given, and 500 at a scale of 100
                // shows as 5.00, with two decimals.
                Assert.Same(pickup, edit.BindingSetpoint(pickup));
                TextBox box = edit.GetTextBox();
                Assert.Equal("5.00", box.Text);
                int changes = 0;
                edit.ControlChanged += delegate { changes++; };
                // Typing alone writes the value back: 7.25 at scale 100 becomes 725, marks the
                // setpoint changed and raises ControlChanged once.
                box.Text = "7.25";
                Assert.Equal(725, pickup.Value);
                Assert.True(pickup.IsChanged);
                Assert.Equal(1, changes);
                Assert.True(form.ValidateChildren());
                // 200 would be 20000, above Max 10000; 7.251 has a third decimal that scale 100
                // cannot hold; x is not a number. Each entry turns red, fails validation and
                // leaves 725 in place.
                foreach (string bad in new string[] { "200", "7.251", "x" })
                {
                    box.Text = bad;
                    Assert.Equal(725, pickup.Value);
                    Assert.Equal(Color.Red, box.ForeColor);
                    Assert.False(form.ValidateChildren());
                }
                // Refused entries raise no ControlChanged.
                Assert.Equal(1, changes);
            }
        }

        [Fact]
        public void EditControlReadsSignedAnd32BitValuesAndClampsToNewSettings()
        {
            // 65526 is 0x10000 - 10, so with a negative Min it reads as the signed 16-bit value
            // -10; -20 is written back as 0xFFEC (65536 - 20).
            CSetpoint angle = Setpoint(65526, -90, 90, 1);
            EditControl edit = new EditControl();
            edit.BindingSetpoint(angle);
            Assert.Equal("-10", edit.GetTextBox().Text);
            edit.GetTextBox().Text = "-20";
            Assert.Equal(0xFFEC, angle.Value);

            CSetpoint low = Setpoint(0x2345, 0, 65535, 1);
            CSetpoint high = Setpoint(1, 0, 2, 1);
            // Bound to two setpoints, the first is the low word and the second the high word:
            // 0x2345 and 1 read as 0x12345, and 0x20001 splits into 1 and 2.
            edit.BindingSetpoint(low, high);
            Assert.Equal(0x12345, edit.Value);
            edit.Value = 0x20001;
            Assert.Equal(1, low.Value);
            Assert.Equal(2, high.Value);
            // After SetSettings, ValidateValue brings 0x20001 (131073) down to 90, written as low
            // 90 and high 0, and shown as 9.0.
            edit.SetSettings(0, 90, 10, 1);
            edit.ValidateValue();
            Assert.Equal(90, low.Value);
            Assert.Equal(0, high.Value);
            Assert.Equal("9.0", edit.GetTextBox().Text);
        }

        [Fact]
        public void OptionControlFlipsOnlyItsBitAndEnablesItsAssociatedControl()
        {
            CSetpoint block = Setpoint(0x81, 0, 65535, 1);
            OptionControl option = new OptionControl();
            TextBox associated = new TextBox();
            option.AssociatedControl = associated;
            // BitField 7 selects bit 7 (0x80) of 0x81, so the option reads on and enables its
            // associated control; checking Disable clears only that bit, leaving 0x01.
            option.BitField = (ushort)7;
            option.BindingSetpoint(block);
            Assert.True(option.Value);
            Assert.True(associated.Enabled);
            option.RadioButtonDisable.Checked = true;
            Assert.Equal(0x01, block.Value);
            Assert.False(associated.Enabled);
        }

        [Fact]
        public void ButtonEnableTogglesTheEnableBitAndItsGroup()
        {
            CSetpoint enable = Setpoint(0x0104, 0, 65535, 1);
            using (Form form = new Form())
            {
                ButtonEnable button = new ButtonEnable();
                TextBox member = new TextBox();
                OptionControl option = new OptionControl();
                TextBox associated = new TextBox();
                option.AssociatedControl = associated;
                button.Group = form;
                form.Controls.AddRange(new Control[] { option, associated, button, member });
                form.Show();
                // Bit 15 of 0x0104 is clear, so the button reads off and the other controls of its
                // Group stay disabled; clicking sets only bit 15 (0x8104) and enables the group.
                button.BindingSetpoint(enable);
                // Bound to 0, the option keeps its associated control disabled even after the
                // click enables the rest of the group.
                option.BindingSetpoint(Setpoint(0, 0, 1, 1));
                Assert.False(button.Value);
                Assert.False(member.Enabled);
                button.PerformClick();
                Assert.Equal(0x8104, enable.Value);
                Assert.True(button.Value);
                Assert.True(member.Enabled);
                Assert.True(button.Enabled);
                Assert.False(associated.Enabled);
            }
        }

        [Fact]
        public void RadiosMapTheCheckedRadioAndChecksMapTheirBits()
        {
            CSetpoint curve = Setpoint(2, 0, 3, 1);
            Radiosbase radios = new Radiosbase();
            radios.Radios = new RadioButton[] { new RadioButton(), new RadioButton(), new RadioButton() };
            // The value is the index of the checked radio: 2 checks Radios[2], and checking
            // Radios[0] writes 0 with a single ControlChanged.
            radios.BindingSetpoint(curve);
            Assert.True(radios.Radios[2].Checked);
            int changes = 0;
            radios.ControlChanged += delegate { changes++; };
            radios.Radios[0].Checked = true;
            Assert.Equal(0, curve.Value);
            Assert.Equal(0, radios.Value);
            Assert.Equal(1, changes);

            CSetpoint enables = Setpoint(0x0102, 0, 65535, 1);
            ChecksGroup checks = new ChecksGroup();
            checks.Checks = new CheckBox[] { new CheckBox(), new CheckBox() };
            // Each check maps to one bit from bit 0 up: 0x0102 checks Checks[1], and checking
            // Checks[0] adds bit 0 to give 0x0103 while the high byte stays.
            checks.BindingSetpoint(enables);
            Assert.True(checks.Checks[1].Checked);
            checks.Checks[0].Checked = true;
            Assert.Equal(0x0103, enables.Value);
        }
    }
}
