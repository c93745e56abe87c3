using System.Windows.Forms; 

using Setpoint;

namespace DeviceDataSet
{
    /// <summary>
    /// Summary description for CFunctors.
    /// </summary>
    public class CFunctors : CCollection<Functor>
    {
       public CFunctors()
        { 
        }
        /// <summary>
        /// Returns DialogResult.None when the id is unknown or when the functor throws, so callers
        /// cannot tell those two apart from a functor that returned None.
        /// </summary>
        public DialogResult Run(string id, string functionName, Form parent)
        {
            try
            {
                // Get the function that calculates the value
                Functor functor = this[id];

                if (functor != null)
                {
                    return functor.Invoke(functionName, parent);
                }
            }
            catch
            {}
            return DialogResult.None;
        }
    }
}
