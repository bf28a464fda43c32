/*
 * A console run that prints the stored timetable setting, then loads the connection settings and
 * exits with code 1 if that fails. Only after a successful load does it call InitGlobalVariables,
 * so every later line reads the static GMETHOD fields and lists that call filled. Each Type:Name
 * argument is turned into an ID and back, and the timetable file is read only if it exists.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using TimeTableLinking.Globals;

namespace TimeTableLinking.Example
{
    /// <summary>
    /// Runs each job of the library in turn: the stored timetable setting, the connection settings,
    /// the school's lists, the mapping of each argument Type:Name to its ID and back, and the
    /// timetable file Save/Data.fet in the program's folder.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            String strTimetableID = new ReadRegistry().Read(DEFINE.__TIMETABLEID);
            // A missing registry value prints as "(missing)" instead of an empty string, and the
            // run goes on.
            Console.WriteLine("TimetableID: " + (strTimetableID ?? "(missing)"));

            if (!GMETHOD.Load_StringConnection())
            {
                Console.WriteLine("A settings file Con_VEMIS_*.obj is missing from " + AppDomain.CurrentDomain.BaseDirectory);
                return 1;
            }

            GMETHOD.InitGlobalVariables();
            Console.WriteLine("Unit: " + GMETHOD.g_strMaDonVi + " " + GMETHOD.g_strTenDonVi);
            Console.WriteLine("Year: " + GMETHOD.g_strNamHocID + " " + GMETHOD.g_strTenNamHoc);
            Console.WriteLine("Term: " + GMETHOD.g_strHocKyID + " " + GMETHOD.g_strTenHocKy);
            Console.WriteLine("School level: " + GMETHOD.g_strMaCapTruong);
            PrintList("lsNamHoc", GMETHOD.lsNamHoc);
            PrintList("lsHocKy", GMETHOD.lsHocKy);
            PrintList("lsNgayTrongTuan", GMETHOD.lsNgayTrongTuan);
            PrintList("lsTietHoc", GMETHOD.lsTietHoc);
            PrintList("lsMonHoc", GMETHOD.lsMonHoc);
            PrintList("lsLopHoc", GMETHOD.lsLopHoc);

            foreach (String arg in args)
            {
                // The count of 2 keeps any later colons in the name, so "SubjectType:A:B" gives
                // the type "SubjectType" and the name "A:B".
                String[] parts = arg.Split(new char[] { ':' }, 2);
                // Enum.IsDefined with a string matches names only and is case-sensitive, so
                // "subjecttype" or "1" is rejected and reported rather than thrown by Enum.Parse
                // below.
                if (parts.Length < 2 || !Enum.IsDefined(typeof(GMETHOD.EntityType), parts[0]))
                {
                    Console.WriteLine(arg + ": expected Type:Name, Type one of " + String.Join(", ", Enum.GetNames(typeof(GMETHOD.EntityType))));
                    continue;
                }
                GMETHOD.EntityType nEntityType = (GMETHOD.EntityType)Enum.Parse(typeof(GMETHOD.EntityType), parts[0]);
                String strEntityID = GMETHOD.Entity2EntityID(parts[1], nEntityType);
                // Printing the reverse lookup of the returned ID shows whether the round trip
                // gives back the name that was typed.
                Console.WriteLine(arg + " -> ID \"" + strEntityID + "\" -> \"" + GMETHOD.EntityID2Entity(strEntityID, nEntityType) + "\"");
            }

            String strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DEFINE.Patch_Folder_Xml_Default, DEFINE.Patch_File_Xml_Default);
            // With no timetable file the run skips this part and still returns 0.
            if (File.Exists(strFile))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(strFile);
                XmlElement root = doc.DocumentElement;
                // The indexer gives the first child element with that tag, or null if there is
                // none, and GetValueFromXmlNode turns a missing node into DEFINE.NULL.
                Console.WriteLine(DEFINE.Tag_Institution_Name + ": " + GMETHOD.GetValueFromXmlNode(root[DEFINE.Tag_Institution_Name]));
                // The XPath is relative to the root, so only Teacher elements directly under the
                // root's teacher list are visited.
                foreach (XmlNode teacher in root.SelectNodes(DEFINE.Tag_Teachers_List + "/" + DEFINE.Tag_Teacher))
                    Console.WriteLine(DEFINE.Tag_Teacher + ": " + GMETHOD.GetValueFromXmlNode(teacher[DEFINE.Tag_Name]));
            }
            return 0;
        }

        static void PrintList(String strName, SortedList list)
        {
            Console.WriteLine(strName + ":");
            // A SortedList enumerates in key order, so each list prints sorted by its ID.
            foreach (DictionaryEntry entry in list)
                Console.WriteLine("  " + entry.Key + "\t" + entry.Value);
        }
    }
}
