using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TimeTableLinking.Globals
{

	/// <summary>
	/// Reads string values under SubKey of BaseRegistryKey, which is HKEY_CURRENT_USER unless
	/// changed.
	/// </summary>
	public class ReadRegistry
	{
		private bool showError = false;

        public bool ShowError
        {
            get { return showError; }
            set { showError = value; }
        }

		//SubKey of the Registry to read from
		private string subKey = DEFINE.__SUB_KEY;

        public string SubKey
        {
            get { return subKey; }
            set { subKey = value; }
        }
		//By default base key is CURRENT_USER;
		private Microsoft.Win32.RegistryKey baseRegistryKey = Microsoft.Win32.Registry.CurrentUser ;
        public Microsoft.Win32.RegistryKey BaseRegistryKey
        {
            get { return baseRegistryKey; }
            set { baseRegistryKey = value; }
        }
        
        /// <summary>
        /// To read a registry key. input: KeyName (string) output: value (string) 
        /// </summary>
        public string Read(string KeyName)
		{
			RegistryKey rk = baseRegistryKey ;
            // Opened read-only. A missing subkey returns null without a message.
            using RegistryKey sk1 = rk.OpenSubKey(subKey);

			// If the RegistrySubKey doesn't exist -> (null)
			if(sk1 == null)
			{
				return null;
			}
			else
			{
				// A value that isn't a string, such as a DWORD, fails the cast and lands in the
				// catch, which shows the exception when ShowError is set and returns null.
				try
				{
					//If the RegistryKey exists I get its value
					//or null is returned.
                    return (string)sk1.GetValue(KeyName.ToUpper()); 
				}
				catch(Exception e)
				{
					if (showError) MessageBox.Show(e.ToString());
					return null;
				}
			}
		}
	}
}
