/*
 * Initializes the device from a data flow: it checks the communication code and access level,
 * loads the INIT setpoints to set nominal current and frequency, attaches an error handler when
 * communication is not local, and raises OnDeviceInitialized.
 */
using DeviceDataSet;
using System.Media;
using Setpoint;

namespace M3430
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class Device_Utility : CDevice
    {
        public Device_Utility()
            : base()
        {
        }


        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="spsSet"></param>
        /// <param name="dataFlow"></param>
        /// <param name="fileSetpointsSet"></param>
        /// <returns></returns>
        public override bool Initialize(CSetpointsSet spsSet, CDataFlow dataFlow, CSetpointsSet fileSetpointsSet)
        {
            // Set to true only after both checks pass; exceptions are swallowed, so this flag
            // decides the result unless LoadData returns false first.
            bool verified = false;
            try
            {
                //程序通讯代码(HIDEN FUNC (HFAA)) + 设备通讯代码(ID) ，共四个字节
                if (!CheckCommunicationCode(dataFlow))
                    return false;

                //权限密码判断
                if (!CheckAccessLevel(dataFlow))
                    return false;

                verified = true;

                //CT1二次侧额定电流读取
                CSetpoints spsInit = spsSet["INIT"];
                if (!dataFlow.LoadData(spsInit))  return false;

                //CT1二次侧额定电流读取（1或5）
                NominalCurrent = (spsInit["CT"].Value == 0 ? 1 : 5);

                //额定频率的设定(50, 60Hz)
                NominalFrequency = (spsInit["FREQ"].Value == 0 ? 50 : 60);

                //通讯方式的确定
                if (!dataFlow.IsLocalMode)
                {
                    CCommDataFlow comDataFlow = dataFlow as CCommDataFlow;

                    comDataFlow.CommErrorHandler = new CMainCommErrorHandler(comDataFlow);
                }

                // Subscribers are notified only after all settings above are applied.
                if (OnDeviceInitialized != null)
                {
                    OnDeviceInitialized(this, null);
                }

             }
            catch
            { 
            }

            return verified;
        }
    }
}
