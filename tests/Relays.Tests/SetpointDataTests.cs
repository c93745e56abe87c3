/*
 * Unit tests for the setpoint data model: the ordered, case-insensitive collection, the value and
 * device-value states of a single setpoint, and range and attribute checks. They also cover
 * register chaining, switching between alternate setpoint sets, and the save/load round trips of
 * setpoint and settings files. Most tests build their data from one XML string through
 * LoadDatabase; the others create their objects directly.
 */
using System.Collections.Generic;
using System.IO;
using DeviceDataSet;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    [Collection("Program")]
    public class SetpointDataTests
    {
        /// <summary>
        /// 1.PU's "5A" entry holds a nested "1A" alternate with its own value and limits. 1.ANGLE's
        /// stored 65526 reads as -10 in signed 16 bits. 1.DELAY carries attribute 3 and its own
        /// register, 210.
        /// </summary>
        const string Database =
            "<SETPOINTS ID=\"31\"><SETTING ID=\"\"><SETs ID=\"SYSTEM\"><STR ID=\"FIRMWARE\" V=\"03.01.00\" /></SETs></SETTING>" +
            "<SPs ID=\"21\">" +
            "<SP ID=\"1.PU\" V=\"500\" REG=\"200\" MIN=\"10\" MAX=\"10000\" SCA=\"100\" INC=\"\" TYP=\"\" ALT=\"5A\" A=\"\">" +
            "<SP ID=\"1.PU\" V=\"100\" REG=\"\" MIN=\"2\" MAX=\"2000\" SCA=\"100\" INC=\"\" TYP=\"\" ALT=\"1A\" A=\"\" /></SP>" +
            "<SP ID=\"1.ANGLE\" V=\"65526\" REG=\"\" MIN=\"-90\" MAX=\"90\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"\" />" +
            "<SP ID=\"1.DELAY\" V=\"30\" REG=\"210\" MIN=\"1\" MAX=\"8160\" SCA=\"\" INC=\"\" TYP=\"\" ALT=\"\" A=\"3\" />" +
            "</SPs></SETPOINTS>";

        static CSetpointsSet LoadDatabase()
        {
            CSetpointsSet set = new CSetpointsSet();
            Assert.True(CArchive.LoadSetpointsSetFromString(set, Database));
            return set;
        }

        [Fact]
        public void CollectionIsOrderedCaseInsensitiveAndAddReplacesInPlace()
        {
            // Keys match without regard to case, and a missing key returns null rather than
            // throwing.
            CCollection<string> c = new CCollection<string>();
            c.Add("b", "1");
            c.Add("A", "2");
            Assert.Equal("2", c["a"]);
            Assert.Null(c["missing"]);
            // Adding "B" hits the existing "b" entry. The value is replaced in place and returned,
            // the count stays 2, and the original key spelling and position are kept.
            Assert.Equal("3", c.Add("B", "3"));
            Assert.Equal(2, c.Count);
            Assert.Equal("b", c.GetKey(0));
            Assert.Equal("3", c[0]);
            List<object> values = new List<object>();
            // Enumeration yields values, not keys, in insertion order.
            foreach (object v in c) values.Add(v);
            Assert.Equal(new object[] { "3", "2" }, values);
            // Removing a missing key is a no-op.
            c.Remove("missing");
            c.Remove("b");
            Assert.Equal("A", c.Keys[0]);
            CCollectionBase nested = new CCollectionBase();
            nested.Add("SET", new CCollectionBase());
            // GetCollection also matches keys without regard to case and returns null for a
            // missing key.
            Assert.NotNull(nested.GetCollection("set"));
            Assert.Null(nested.GetCollection("none"));
        }

        [Fact]
        public void SetpointValueStates()
        {
            CSetpoint sp = new CSetpoint();
            int events = 0;
            sp.OnSetpointChanged += (s, old) => { events++; return true; };
            // InitValue sets both value and baseline without raising the event, so nothing counts
            // as changed.
            sp.InitValue(5);
            Assert.False(sp.IsChanged);
            Assert.Equal(0, events);
            sp.Value = 7;
            Assert.True(sp.IsChanged);
            Assert.Equal(5, sp.DeviceValue);
            // StoreValue makes the current value, 7, the new baseline. ResetValue then undoes the
            // 9 back to 7.
            sp.StoreValue();
            Assert.False(sp.IsChanged);
            sp.Value = 9;
            sp.ResetValue();
            Assert.Equal(7, sp.Value);
            // ChangeDeviceValue moves only the baseline, to 3. The value stays 7, so it differs
            // and counts as changed.
            sp.ChangeDeviceValue(3);
            Assert.Equal(7, sp.Value);
            Assert.True(sp.IsChanged);
            // LoadFromDevice sets value and baseline together to 4.
            sp.LoadFromDevice(4);
            Assert.Equal(4, sp.Value);
            Assert.False(sp.IsChanged);
            // Of the six calls after InitValue, exactly four raise the event.
            Assert.Equal(4, events);
        }

        [Fact]
        public void ValidationAttributesAndSignedRanges()
        {
            CSetpoints sps = LoadDatabase()["21"];
            CSetpoint angle = sps["1.angle"];
            Assert.True(angle.IsValid);
            Assert.Equal(-10, (short)angle.Value);
            // -100 is stored as its 16-bit pattern. Read as signed, it lies below MIN -90, so it
            // is invalid until ValidateValue clamps it to -90.
            angle.Value = unchecked((ushort)-100);
            Assert.False(angle.IsValid);
            angle.ValidateValue();
            Assert.Equal(-90, (short)angle.Value);
            CSetpoint delay = sps["1.DELAY"];
            // Attribute 3 makes the delay read-only and unvalidated. Setting CanWrite and clearing
            // CanRead turns the attribute into 6.
            Assert.False(delay.CanWrite);
            Assert.False(delay.CanValidate);
            Assert.True(delay.CanRead);
            delay.CanWrite = true;
            delay.CanRead = false;
            Assert.Equal(6, delay.Attribute);
            delay.Value = 0;
            // With this attribute, ValidateValue leaves 0 in place even though MIN is 1.
            delay.ValidateValue();
            Assert.Equal(0, delay.Value);
        }

        [Fact]
        public void DatabaseChainsRegistersAndSelectsAlternates()
        {
            CSetpointsSet set = LoadDatabase();
            Assert.Equal("31", set.ID);
            CSetpoint pu = set["21"]["1.PU"];
            // 1.ANGLE has no REG, so it takes the previous register plus one: 200 + 1 = 201.
            // 1.DELAY keeps its explicit 210. The chain also links back through Previous.
            Assert.Equal(201, pu.Next.Register);
            Assert.Equal(210, pu.Next.Next.Register);
            Assert.Same(pu, pu.Next.Previous);
            // Selecting "1A" with true loads that alternate's limits and value, 2000 and 100. The
            // register stays 200 because the alternate gives none.
            set["21"].SelectAlterSetpoint("1A", true);
            Assert.Equal("1A", pu.AlternateName);
            Assert.Equal(2000, pu.Max);
            Assert.Equal(100, pu.Value);
            Assert.Equal(200, pu.Register);
            pu.Value = 150;
            // Selecting "5A" with false restores its limits (Max 10000) but keeps the current
            // value, 150.
            set["21"].SelectAlterSetpoint("5A", false);
            Assert.Equal(10000, pu.Max);
            Assert.Equal(150, pu.Value);
            // An unknown alternate name leaves the current selection as it is.
            set["21"].SelectAlterSetpoint("none", false);
            Assert.Equal("5A", pu.AlternateName);
        }

        [Fact]
        public void SettingFileRoundTripIsEncryptedAndKeepsValuesAndAlternates()
        {
            CDeviceControl.CreateInstance();
            CSetpointsSet set = LoadDatabase();
            set["21"].SelectAlterSetpoint("1A", true);
            set["21"]["1.DELAY"].Value = 77;
            string file = Path.GetTempFileName();
            try
            {
                // Only block "21" is written. The file text never contains "SETPOINTS", so it is
                // not stored as plain XML.
                Assert.True(CArchive.SaveSetpointsSet(set, file, new[] { "21" }));
                Assert.DoesNotContain("SETPOINTS", File.ReadAllText(file));
                CSetpointsSet read = new CSetpointsSet();
                Assert.True(CArchive.LoadSetpointsSet(read, file));
                Assert.Equal("31", read.ID);
                Assert.Equal("03.01.00", read.Settings["SYSTEM"]["FIRMWARE"]);
                Assert.Equal(77, read["21"]["1.DELAY"].Value);
                CSetpointsSet fresh = LoadDatabase();
                CDeviceBase device = new CDeviceProbe();
                // Applies the values read back onto a freshly loaded database. The selected "1A"
                // alternate travels with them, bringing its Max and value.
                Assert.True(device.LoadValueFromSetpointsSet(fresh, read));
                CSetpoint pu = fresh["21"]["1.PU"];
                Assert.Equal("1A", pu.AlternateName);
                Assert.Equal(2000, pu.Max);
                Assert.Equal(100, pu.Value);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SettingsSaveAndLoad()
        {
            CSettings settings = new CSettings();
            settings.ID = "IPSCOM";
            settings.SettingType = "SYSTEM";
            // Calling CreateSetting twice with "FILE" returns the same section, since both keys
            // are read back from it.
            settings.CreateSetting("FILE").Add("NEW", "2");
            settings.CreateSetting("FILE").Add("RATE", "1.5");
            string file = Path.GetTempFileName();
            try
            {
                Assert.True(settings.Save(file));
                CSettings read = new CSettings();
                read.ID = "IPSCOM";
                read.SettingType = "SYSTEM";
                Assert.True(read.Load(file));
                Assert.Equal(2, read["FILE"].GetInt("NEW"));
                Assert.Equal(1.5f, read["FILE"].GetFloat("RATE"));
                // GetInt returns the given default, 4, when the key is absent.
                Assert.Equal(4, read["FILE"].GetInt("MISSING", 4));
                CSettings other = new CSettings();
                other.ID = "OTHER";
                other.SettingType = "SYSTEM";
                // A file saved under ID "IPSCOM" will not load into settings whose ID differs.
                Assert.False(other.Load(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A concrete subclass with no members, used only to call the base class's
        /// LoadValueFromSetpointsSet.
        /// </summary>
        class CDeviceProbe : CDeviceBase
        {
        }
    }
}
