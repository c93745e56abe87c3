using System;
using System.Windows.Forms;

namespace DeviceDataSet
{
   /// <summary>
   /// Error handler of a connected device window: shows in the status bar whether the relay
   /// answers.
   /// </summary>
   public class CMainCommErrorHandler : CCommErrorHandler
   {
      public ToolStripStatusLabel Label;
      protected string m_ConnectedText;

      public CMainCommErrorHandler(CCommDataFlow dataFlow)
         : base(dataFlow)
      {
      }

      /// <summary>
      /// Raised by the protocol, also on the polling thread.
      /// </summary>
      public void OnCommunicationTimeoutStatusChanged(object sender, EventArgs e)
      {
         if(Label == null) return;
         Control owner = Label.GetCurrentParent();
         if(owner != null && owner.InvokeRequired)
         {
            owner.BeginInvoke(new EventHandler(OnCommunicationTimeoutStatusChanged), sender, e);
            return;
         }
         if(m_ConnectedText == null) m_ConnectedText = Label.Text;
         Label.Text = m_DataFlow.Protocol.TimeoutStatus ? "Communication timeout" : m_ConnectedText;
      }
   }
}
