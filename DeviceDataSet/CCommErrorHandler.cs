/*
 * Reports device-communication failures to the user in modal Windows Forms message boxes, taking
 * the error text, timeout state and last error code from the CCommDataFlow given to the
 * constructor and its Protocol. Each Show method checks CanIgnoreError first and shows nothing
 * when it is true, so a derived class that overrides that property can silence every dialog at
 * once. Every Show method returns false, so a caller can report and fail in one statement, as in
 * return handler.ShowReadErrorMessage().
 */
namespace DeviceDataSet
{
   // exception handler
   public class CCommErrorHandler
   {
      /// <summary>
      /// Protected, so only this class and derived handlers can name these codes.
      /// </summary>
      protected enum ErrorCode 
      {
         ERR_OPENCOMM =	1,
         ERR_DEVICEADDRESS =	2, // Device address is incorrect
         ERR_SYSTEM = 3,
         ERR_RXTIMEOUT = 4, // Timeout reading reply from device 
         ERR_TXTIMEOUT = 5, 
         ERR_DATALENGTH = 6,
         ERR_RECEIVEDDATA = 7,
         ERR_WRITTENDATA = 8,
         ERR_WRITERESPONSE = 9,
         ERR_LOCALMODE = 10,
         ERR_COMMLOCKED = 11,
         ERR_INVALIDPOINT = 12,
         ERR_READDATALOGRECCNT = 13,
         ERR_READDATALOGRECCORRUPT = 14,
         ERR_CHECK = 15,
         ERR_WRITEDISABLED = 16,
         ERR_READDISABLED = 17,
         ERR_DATAADDRESS = 18,
         ERR_DATA = 19
      } ; 
      protected CCommDataFlow m_DataFlow;
      public CCommErrorHandler(CCommDataFlow dataFlow)
      {
         m_DataFlow = dataFlow;
      }
      /// <summary>
      /// The base handler never ignores errors: the getter is fixed at false and the setter
      /// discards its value, so only an override can change this.
      /// </summary>
      public virtual bool CanIgnoreError
      {
         get{return false;}
         set{;}
      }
      public virtual bool IsTimeoutError
      {
         get{return m_DataFlow.Protocol.IsTimeout();}
      }
      public virtual bool ShowErrorMessage()
      {
         if(!CanIgnoreError) 
            System.Windows.Forms.MessageBox.Show("  Error: " + m_DataFlow.LastErrorMessage,									  "Error", 
               System.Windows.Forms.MessageBoxButtons.OK, 
               System.Windows.Forms.MessageBoxIcon.Error);
         return false;
      }
      public virtual bool ShowReadErrorMessage()
      {
         if(!CanIgnoreError) 
            System.Windows.Forms.MessageBox.Show("Failed to load data from the device.    \nError: " + m_DataFlow.LastErrorMessage,									  "Error", 
               System.Windows.Forms.MessageBoxButtons.OK, 
               System.Windows.Forms.MessageBoxIcon.Error);
         return false;
      }
      /// <summary>
      /// The register appears in the text as a parameter number from RegisterToAlvolia, not as the
      /// raw register value.
      /// </summary>
      public virtual bool ShowReadErrorMessage(int register)
      {
         if(!CanIgnoreError) 
            System.Windows.Forms.MessageBox.Show("Failed to load data (" + RegisterToAlvolia(register).ToString() + ") from the device.    \nError: " + m_DataFlow.LastErrorMessage,									  "Error", 
               System.Windows.Forms.MessageBoxButtons.OK, 
               System.Windows.Forms.MessageBoxIcon.Error);
         return false;
      }
      public virtual bool ShowWriteErrorMessage()
      {
         if(!CanIgnoreError) 
            System.Windows.Forms.MessageBox.Show("Failed to write data to the device.    \nError: " + m_DataFlow.LastErrorMessage,									  "Error", 
               System.Windows.Forms.MessageBoxButtons.OK, 
               System.Windows.Forms.MessageBoxIcon.Error);
         return false;
      }
      /// <summary>
      /// Unlike the read overloads, this message gives only the parameter number and leaves out
      /// LastErrorMessage.
      /// </summary>
      public virtual bool ShowWriteErrorMessage(int register)
      {
         if(!CanIgnoreError)
            System.Windows.Forms.MessageBox.Show("  Failed to write the setpoint (" + RegisterToAlvolia(register).ToString() + ") to the device.  ", "Error", 
               System.Windows.Forms.MessageBoxButtons.OK, 
               System.Windows.Forms.MessageBoxIcon.Error);
         return false;
      }
      public virtual bool ShowWriteErrorMessage(int register, int value)
      {
         if(!CanIgnoreError)
            System.Windows.Forms.MessageBox.Show("  Failed to write the setpoint (" + RegisterToAlvolia(register).ToString() + ") to the device.  ", "Error", 
               System.Windows.Forms.MessageBoxButtons.OK, 
               System.Windows.Forms.MessageBoxIcon.Error);
         return false;
      }
		
		public virtual int GetLastErrorCode()
		{
				return m_DataFlow.Protocol.GetLastError();;
		}
	   /// <summary>
	   /// The high byte becomes the thousands and the low byte the units, so register 0x0203 (515)
	   /// gives 2*1000+3 = 2003.
	   /// </summary>
	   public virtual int RegisterToAlvolia(int register)
	   {	// converts the system register to the parameter number
			  return (register>>8)*1000+(register & 0xFF);	
	   }
   }
}
