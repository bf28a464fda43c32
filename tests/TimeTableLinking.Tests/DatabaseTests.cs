/*
 * These tests run the loading code against a SQL Server stub started by a shared fixture. xUnit
 * makes one SqlServerStandIn for all DatabaseTests and disposes it after the last test. Before
 * each test, Load sets the school's level in VEMIS_Common, writes the two .obj settings files with
 * the stub's connection strings, and empties the static lists. It then calls InitGlobalVariables,
 * and the tests check the globals and the name-to-ID lookups against the rows loaded into the
 * stub.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using TimeTableLinking.Globals;
using Xunit;

namespace TimeTableLinking.Tests
{
    /// <summary>
    /// Starts stubs/sqlserver.py on a free loopback port with db/'s schema and this folder's rows.
    /// </summary>
    public class SqlServerStandIn : IDisposable
    {
        /// <summary>
        /// The stub process is kept so that Dispose can kill it.
        /// </summary>
        readonly Process process;
        /// <summary>
        /// The loopback port the stub listens on; ConnectionString puts it into every connection
        /// string.
        /// </summary>
        readonly int port;

        public SqlServerStandIn()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a separator, and GetDirectoryName of "a/b/" gives "a/b", so
            // the trailing '/' is trimmed to climb one folder on each pass until the repository
            // root holding stubs/ is found.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string rows = Path.Combine(root, "tests", "TimeTableLinking.Tests");

            // Port 0 asks the OS for a free port. The listener is stopped again at once so that
            // the stub can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // Each database is passed as name=schema,rows, so the stub loads db/'s schema first
            // and then this folder's rows.
            ProcessStartInfo start = new ProcessStartInfo("python3", string.Format(
                "\"{0}/stubs/sqlserver.py\" {1} VEMIS_Timetable={0}/db/VEMIS_Timetable.sql,{2}/Rows_VEMIS_Timetable.sql "
                + "VEMIS_Common={0}/db/VEMIS_Common.sql,{2}/Rows_VEMIS_Common.sql", root, port, rows));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // The stub's first line of output must be "ready". Reading it blocks the fixture until
            // the server accepts connections, and any other line fails every test in the class.
            Assert.Equal("ready", process.StandardOutput.ReadLine());
        }

        public string ConnectionString(string database)
        {
            return "Data Source=127.0.0.1," + port + ";Initial Catalog=" + database + ";User ID=sa;Password=x";
        }

        public void Dispose()
        {
            // Pooled connections keep sockets open to the stub, so the pools are cleared before
            // the process is killed.
            SqlConnection.ClearAllPools();
            process.Kill();
        }
    }

    public class DatabaseTests : IClassFixture<SqlServerStandIn>
    {
        readonly SqlServerStandIn server;

        public DatabaseTests(SqlServerStandIn server)
        {
            this.server = server;
        }

        /// <summary>Sets the school's level, points the settings at the stand-in and loads the lists.</summary>
        void Load(string level)
        {
            // Only school T01 is updated. Asserting that one row changed makes the test fail early
            // if the school row is absent.
            using (SqlConnection conn = new SqlConnection(server.ConnectionString("VEMIS_Common")))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("update DM_Truong set FK_NhomCapHocID = @Level where TruongID = @TruongID", conn);
                cmd.Parameters.AddWithValue("@Level", level);
                cmd.Parameters.AddWithValue("@TruongID", "T01");
                Assert.Equal(1, cmd.ExecuteNonQuery());
            }
            foreach (string database in new[] { "VEMIS_Timetable", "VEMIS_Common" })
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Con_" + database + ".obj"), server.ConnectionString(database));
            // The lists are static and shared by all tests, so they are emptied to keep one test's
            // entries out of the next.
            foreach (SortedList list in new[] { GMETHOD.lsNamHoc, GMETHOD.lsHocKy, GMETHOD.lsNgayTrongTuan, GMETHOD.lsTietHoc, GMETHOD.lsMonHoc, GMETHOD.lsLopHoc })
                list.Clear();
            GMETHOD.InitGlobalVariables();
        }

        static string Keys(SortedList list)
        {
            // The keys come out in the SortedList's sorted order, e.g. "1,2" for the periods.
            return string.Join(",", list.Keys.Cast<string>());
        }

        [Fact]
        public void InitGlobalVariables_loads_the_lists_of_the_current_year_and_the_school_level()
        {
            Load("02");

            Assert.Equal("2025-2026", GMETHOD.lsNamHoc["2025"]);
            Assert.Equal("Học kỳ II", GMETHOD.lsHocKy["2"]);
            Assert.Equal("1,2", Keys(GMETHOD.lsTietHoc));
            // The seven current values are compared as one array, so a failure shows all of them
            // together.
            Assert.Equal(new[] { "THCS Lê Lợi", "T01", "2026", "2026-2027", "1", "Học kỳ I", "02" }, new[] {
                GMETHOD.g_strTenDonVi, GMETHOD.g_strMaDonVi, GMETHOD.g_strNamHocID, GMETHOD.g_strTenNamHoc,
                GMETHOD.g_strHocKyID, GMETHOD.g_strTenHocKy, GMETHOD.g_strMaCapTruong });
            Assert.Equal("2,3", Keys(GMETHOD.lsNgayTrongTuan));
            Assert.Equal("L01,L02", Keys(GMETHOD.lsLopHoc));
            // With level "02", only the subjects 01, 04, 27 and 99 are kept.
            Assert.Equal("01,04,27,99", Keys(GMETHOD.lsMonHoc));
        }

        [Fact]
        public void InitGlobalVariables_keeps_every_subject_for_a_level_that_is_not_listed()
        {
            Load("07");

            Assert.Equal("07", GMETHOD.g_strMaCapTruong);
            // With the unlisted level "07", all six subjects in the rows remain, including 02 and
            // 03.
            Assert.Equal("01,02,03,04,27,99", Keys(GMETHOD.lsMonHoc));
        }

        [Fact]
        public void Entity2EntityID_and_EntityID2Entity_map_names_to_IDs_and_back()
        {
            Load("02");

            Assert.Equal("3", GMETHOD.Entity2EntityID("Thứ Ba", GMETHOD.EntityType.DayType));
            Assert.Equal("2", GMETHOD.Entity2EntityID("Tiết 2", GMETHOD.EntityType.HourType));
            Assert.Equal("L02", GMETHOD.Entity2EntityID("9B", GMETHOD.EntityType.StudentsType));
            Assert.Equal("01", GMETHOD.Entity2EntityID("Toán", GMETHOD.EntityType.SubjectType));
            Assert.Equal("Thứ Ba", GMETHOD.EntityID2Entity("3", GMETHOD.EntityType.DayType));
            Assert.Equal("Tiết 2", GMETHOD.EntityID2Entity("2", GMETHOD.EntityType.HourType));
            Assert.Equal("9B", GMETHOD.EntityID2Entity("L02", GMETHOD.EntityType.StudentsType));
            Assert.Equal("Toán", GMETHOD.EntityID2Entity("01", GMETHOD.EntityType.SubjectType));

            // Teacher names are not mapped: both directions give back the input unchanged.
            Assert.Equal("Cô Lan", GMETHOD.Entity2EntityID("Cô Lan", GMETHOD.EntityType.TeacherType));
            Assert.Equal("Cô Lan", GMETHOD.EntityID2Entity("Cô Lan", GMETHOD.EntityType.TeacherType));
            // An empty name or ID gives "" without the dialog.
            Assert.Equal("", GMETHOD.Entity2EntityID("", GMETHOD.EntityType.SubjectType));
            Assert.Equal("", GMETHOD.EntityID2Entity("", GMETHOD.EntityType.DayType));
        }
    }
}
