using System;
using System.IO;

namespace ConnectServerVEMIS
{
    /// <summary>
    /// Connection string to one VEMIS database, read from a settings file such as
    /// Con_VEMIS_Timetable.obj in the program's folder. The file holds the connection string as
    /// text. Where the file is missing, StringConnect is null.
    /// </summary>
    public class StringConnectServerVEMIS
    {
        private String strConnect = null;

        public String StringConnect
        {
            get { return strConnect; }
        }

        public StringConnectServerVEMIS(String strFileName)
        {
            String strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFileName);
            if (File.Exists(strPath))
                strConnect = File.ReadAllText(strPath).Trim();
        }
    }
}
