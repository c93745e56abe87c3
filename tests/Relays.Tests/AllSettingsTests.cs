using System.Linq;
using System.Reflection;
using DeviceDataSet;
using Main;
using Setpoint;
using Xunit;

namespace Relays.Tests
{
    /// <summary>
    /// "View all setpoints" of an M-3425AE file.
    /// </summary>
    [Collection("Program")]
    public class AllSettingsTests
    {
        [Fact]
        public void AllSetpointsOfAnAEFileHoldEveryFunction()
        {
            using (FormMainFrame main = StartTests.Start())
            {
                SettingFileTests.NewFile("150", "08.03.00", 1, 1);
                using (M3425AE.FormAllSettings form = new M3425AE.FormAllSettings())
                {
                    form.Show();
                    object Field(string name) => typeof(M3430.FormAllSettings).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    string html = ((Utility.CAllSetpointsHtmlDoc)Field("doc")).GetDocumentString();
                    CCollectionBase list = (CCollectionBase)Field("m_List");
                    CFunctions functions = CDataSet.DataSet.Device.Functions;
                    Assert.All(Enumerable.Range(0, list.Count).Select(list.GetKey).Concat(Enumerable.Range(0, functions.Count).Select(i => functions[i].Name)),
                        id => Assert.Contains("<!--/" + id + "-->", html));
                    Assert.Contains("<TR><TD>Phase Angle Window:</TD><TD>10 Degree</TD></TR>", html);
                }
                CDeviceContext.DeviceContext.SwitchContextToMain();
            }
        }
    }
}
