/*
 * Holds one named text value: name starts null and value starts empty, both replaceable through
 * their properties; Informations stores these under string keys.
 */
using System;

namespace DeviceDataSet
{
	/// <summary>
	/// Summary description for Information.
	/// </summary>
	public class Information
	{
        protected String m_name;
        protected String m_value;

        public Information()
        {
            m_value = "";
        }

        #region Properties
        public String name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public String value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }
        #endregion Properties

	}
}
