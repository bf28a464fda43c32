/*
 * These tests check how settings are read: the four .obj connection files, the timetable value
 * under the current user's registry subkey, and text from XML nodes. Load_StringConnection
 * succeeds only when every file exists. When one is missing it returns false and leaves that
 * connection null.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using TimeTableLinking.Globals;
using Xunit;

// GMETHOD's state and the .obj files in the tests' folder are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeTableLinking.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Files in this order map to the System, Student, Launcher and Teaching connection
        /// strings.
        /// </summary>
        static readonly string[] ObjFiles = { "Con_VEMIS_Common.obj", "Con_VEMIS_Student.obj", "Con_VEMIS_Launcher.obj", "Con_VEMIS_Timetable.obj" };

        static void WriteObj(string name, string text)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), text);
        }

        [Fact]
        public void Load_StringConnection_reads_the_four_settings_and_fails_when_one_is_missing()
        {
            // Each file's text names that file, so each global shows which file its value came
            // from.
            foreach (string name in ObjFiles)
                WriteObj(name, "Data Source=x;Initial Catalog=" + name);

            Assert.True(GMETHOD.Load_StringConnection());
            Assert.Equal("Data Source=x;Initial Catalog=Con_VEMIS_Common.obj", GMETHOD.g_strConnection_VEMIS_System);
            Assert.Equal("Data Source=x;Initial Catalog=Con_VEMIS_Student.obj", GMETHOD.g_strConnection_VEMIS_Student);
            Assert.Equal("Data Source=x;Initial Catalog=Con_VEMIS_Launcher.obj", GMETHOD.g_strConnection_VEMIS_Launcher);
            Assert.Equal("Data Source=x;Initial Catalog=Con_VEMIS_Timetable.obj", GMETHOD.g_strConnection_VEMIS_Teaching);

            // Removing just one of the four files is enough to make the whole load return false.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Con_VEMIS_Launcher.obj"));
            Assert.False(GMETHOD.Load_StringConnection());
            Assert.Null(GMETHOD.g_strConnection_VEMIS_Launcher);
        }

        [Fact]
        public void ReadRegistry_reads_the_timetable_setting_and_gives_null_for_a_missing_subkey()
        {
            // CreateSubKey opens the subkey or creates it. The using block closes the handle
            // before the value is read back.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(DEFINE.__SUB_KEY))
                key.SetValue("TIMETABLEID", "17");

            ReadRegistry reader = new ReadRegistry();
            Assert.Equal("17", reader.Read(DEFINE.__TIMETABLEID));

            // Pointing SubKey at a subkey that does not exist makes Read return null instead of
            // throwing.
            reader.SubKey = DEFINE.__SUB_KEY + "\\Missing";
            Assert.Null(reader.Read(DEFINE.__TIMETABLEID));
        }

        [Fact]
        public void GetValueFromXmlNode_reads_a_record_field_and_gives_NULL_for_a_missing_node()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<VEMIS_Timetable><Institution_Name>THCS Lê Lợi</Institution_Name>"
                + "<Teachers_List><Teacher><Name>Nguyễn Văn An</Name></Teacher></Teachers_List></VEMIS_Timetable>");
            XmlElement root = doc.DocumentElement;

            Assert.Equal("THCS Lê Lợi", GMETHOD.GetValueFromXmlNode(root[DEFINE.Tag_Institution_Name]));
            XmlNode teacher = root[DEFINE.Tag_Teachers_List][DEFINE.Tag_Teacher];
            Assert.Equal("Nguyễn Văn An", GMETHOD.GetValueFromXmlNode(teacher[DEFINE.Tag_Name]));
            // Comments is absent, so the indexer returns null and the method gives DEFINE.NULL.
            Assert.Equal(DEFINE.NULL, GMETHOD.GetValueFromXmlNode(teacher[DEFINE.Tag_Comments]));
        }
    }
}
