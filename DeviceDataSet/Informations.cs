/*
 * Keyed collection of Information items; Add stores an item under a key through BaseSet and
 * returns that same item.
 */
using System;
using Setpoint;

namespace DeviceDataSet
{
	/// <summary>
	/// Summary description for Informations.
	/// </summary>
	public class Informations : CCollection<Information>
	{
        #region Methods
        public Information Add(String key, Information analogdata)
        {
            base.BaseSet(key, analogdata);
            return analogdata;
        }
        #endregion Methods
	}
}
