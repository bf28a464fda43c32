using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using ConnectServerVEMIS;
using MessageBoxStyle;
using System.Collections;
using System.Xml;

namespace TimeTableLinking.Globals
{
    /// <summary>
    /// Shared static state for the whole program. Field initializers, including g_dtNgayApDung
    /// taking DateTime.Now, run once when GMETHOD is first touched, not when InitGlobalVariables
    /// runs.
    /// </summary>
    public static class GMETHOD
    {
        #region Khai báo hằng số

        public const string DIRECT_LOGIN = "Đăng nhập trực tiếp";
        public const string STANDARD_LOGIN = "Đăng nhập qua VEMIS_Launcher";

        /// <summary>
        /// Token phân cách các List Item được tạo thành từ các List-Box
        /// và Tree-View
        /// </summary>
        public const char cListSeparatorToken = '~';

        /// <summary>
        /// Token phân cách giữa các Vector thành phần
        /// </summary>
        public const char cVectorCommaToken = ',';

        /// <summary>
        /// Token đánh dấu bắt đầu Vector dử liệu
        /// </summary>
        public const char cVectorOpenBracketToken = '(';

        /// <summary>
        /// Token đánh dấu kết thúc Vector dử liệu
        /// </summary>
        public const char cVectorCloseBracketToken = ')';

        /// <summary>
        /// Token dùng ghép nối các string lại thành 1 chuỗi
        /// </summary>
        public const char cUnderscoreToken = '_';

        /// <summary>
        /// Biến toàn cục quản lý việc kết nối đến CSDL VEMIS_Common
        /// </summary>
        public static String g_strConnection_VEMIS_System;

        /// <summary>
        /// Biến toàn cục quản lý việc kết nối đến CSDL VEMIS_Student
        /// </summary>
        public static string g_strConnection_VEMIS_Student;

        /// <summary>
        /// Biến toàn cục quản lý việc kết nối đến CSDL VEMIS_Teaching
        /// </summary>
        public static string g_strConnection_VEMIS_Teaching;

        /// <summary>
        /// Biến toan cục quản lý việc kết nối đến CSDL VEMIS_Launcher
        /// </summary>
        public static string g_strConnection_VEMIS_Launcher;

        /// <summary>
        /// Biến toàn cục chứa ID của TKB
        /// </summary>
        public static int g_nTimetableID = 0;

        /// <summary>
        /// Biến toàn cục chứa tên file vật lý của file TKB
        /// </summary>
        public static String g_strXMLFilename = "";

        /// <summary>
        /// Biến toàn cục xác định kiểu đăng nhập vào hệ thống TKB
        /// </summary>
        public static String g_sKieuDangNhap = GMETHOD.STANDARD_LOGIN; // "Đăng nhập qua VEMIS_Launcher" / "Đăng nhập trực tiếp"

        /// <summary>
        /// Biến toàn cục dùng để định danh cho User đã đăng nhập vào hể thống
        /// </summary>
        public static String g_sUsername = "";

        /// <summary>
        /// Biến toàn cục chứa mã đơn vị sử dụng chương trình TKB
        /// </summary>
        public static String g_strMaDonVi = "";

        /// <summary>
        /// Biến toàn cục chứa tên đơn vị sử dụng chương trình TKB
        /// </summary>
        public static String g_strTenDonVi = "";

        /// <summary>
        /// Biến toàn cục chứa mã cấp trường 
        /// 01 - Tiểu học
        /// 02 - THCS
        /// 03 - THPT
        /// 04 - Cấp 1 + 2
        /// 05 - Cấp 2 + 3
        /// 06 - Cả cấp
        /// </summary>
        public static string g_strMaCapTruong = "";

        /// <summary>
        /// Biến toàn cục chứa ngày áp dụng
        /// </summary>
        public static DateTime g_dtNgayApDung = System.DateTime.Now;

        /// <summary>
        /// Biến toàn cục chứa mã năm học tại đơn vị
        /// </summary>
        public static String g_strNamHocID = "";

        /// <summary>
        /// Biến toàn cục chứa tên năm học tại đơn vị
        /// </summary>
        public static String g_strTenNamHoc = "";

        /// <summary>
        /// Biến toàn cục chứa mã học kỳ tại đơn vị
        /// </summary>
        public static String g_strHocKyID = "";

        /// <summary>
        /// Biến toàn cục chứa tên học kỳ tại đơn vị
        /// </summary>
        public static String g_strTenHocKy = "";

        /// <summary>
        /// Danh sách chứa Tên & ID của Năm học
        /// </summary>
        public static SortedList lsNamHoc = new SortedList();

        /// <summary>
        /// Danh sách chứa Tên & ID của Học kỳ
        /// </summary>
        public static SortedList lsHocKy = new SortedList();

        /// <summary>
        /// Danh sách chứa Tên & ID của Ngày trong tuần
        /// </summary>
        public static SortedList lsNgayTrongTuan = new SortedList();

        /// <summary>
        /// Danh sách chứa Tên & ID của Tiết học
        /// </summary>
        public static SortedList lsTietHoc = new SortedList();

        /// <summary>
        /// Danh sách chứa Tên & ID của Môn học
        /// </summary>
        public static SortedList lsMonHoc = new SortedList();

        /// <summary>
        /// Danh sách chứa Tên & ID của Lớp học
        /// </summary>
        public static SortedList lsLopHoc = new SortedList();

        #endregion

        #region Khai báo đối tượng và kiểu dữ liệu liên quan đến định dạng file XML

        /// <summary>
        /// Các quy định kiểu dữ liệu khi xuất sang định dạng XML
        /// </summary>
        public enum EntityType
        {
            /// <summary>
            /// Wrapping 'day-type' definations
            /// </summary>
            DayType,
            /// <summary>
            /// Wrapping 'hour-type' definations in a day'
            /// </summary>
            HourType,
            /// <summary>
            /// Wrapping the list of 'teacher' definations
            /// </summary>
            TeacherType,
            /// <summary>
            /// Wrapping the list of 'class' definations
            /// </summary>
            StudentsType,
            /// <summary>
            /// Wrapping 'subject' definations
            /// </summary>
            SubjectType
        };

        #endregion

        #region Hàm lấy giá trị từ 1 bản ghi trong Xml Record

        /// <summary>
        /// Hàm trả về giá trị của 1 bản ghi hợp lệ trong Xml-File
        /// </summary>
        /// <param name="obj">
        /// XmlNode định dang bản ghi
        /// </param>
        /// <returns></returns>
        public static String GetValueFromXmlNode(XmlNode obj)
        {
            // A missing node yields DEFINE.NULL instead of throwing; a node with no text gives its
            // empty InnerText.
            if (obj == null) return DEFINE.NULL;
            return obj.InnerText;
        }

        #endregion

        #region Hàm khởi tạo giá trị cho các biến toàn cục g_str...

        ///<summary>
        /// Hàm khởi tạo giá trị các danh sách toàn cục như Năm Học, Học Kỳ, Ngày, Buổi, Tiết hoặc Truong, Lớp Môn Học của từng Trường
        /// Lưu ý : các hàm này tự sử dụng kết nối Con_VEMIS_Timetable.obj và Con_VEMIS_Common.obj
        /// </summary>
        public static void InitGlobalVariables()
        {
            ///Khởi tạo các danh sách 
            StringConnectServerVEMIS sct = new StringConnectServerVEMIS("Con_VEMIS_Timetable.obj");
            String sConnect = sct.StringConnect;
            // Without a connection string the method returns before filling anything, so every
            // list and g_str field keeps its earlier value.
            if (sConnect == null) return;
            using SqlConnection conn = new SqlConnection();
            conn.ConnectionString = sConnect;

            ///Danh sách lấy tất cả Năm học
            SqlCommand cmd = conn.CreateCommand();
            // Each query opens the shared connection and closes it again before the next Open, so
            // only one reader is ever active on it.
            cmd.Connection.Open();
            cmd.CommandText = "select * from vwNamHoc";
            SqlDataReader reader = cmd.ExecuteReader();
            String id, ten;
            while (reader.Read())
            {
                id = reader["NamHocID"].ToString();
                ten = reader["TenNamHoc"].ToString();
                // SortedList.Add throws ArgumentException on a key already present, and these
                // lists are never cleared here. A second call of this method, or a view returning
                // the same ID twice, therefore throws.
                lsNamHoc.Add(id, ten);
            }
            cmd.Connection.Close();

            ///Danh sách lấy tất cả Học kỳ
            SqlCommand cmd2 = conn.CreateCommand();
            cmd2.Connection.Open();
            cmd2.CommandText = "select * from vwHocKy";
            SqlDataReader reader2 = cmd2.ExecuteReader();
            String id2, ten2;
            while (reader2.Read())
            {
                id2 = reader2["HocKyID"].ToString();
                ten2 = reader2["TenHocKy"].ToString();
                lsHocKy.Add(id2, ten2);
            }
            cmd2.Connection.Close();

            ///Lấy mã đơn vị + tên đơn vị, mã năm học, mã học kỳ từ vwThongTinThamSo
            SqlCommand cmdThamSo = conn.CreateCommand();
            cmdThamSo.Connection.Open();
            cmdThamSo.CommandText = "select * from vwThongTinThamSo";
            SqlDataReader readerThamSo = cmdThamSo.ExecuteReader();
            // If the view yields several rows the last one wins. With no rows, the unit, year and
            // term fields keep their earlier values.
            while (readerThamSo.Read())
            {
                g_strTenDonVi = readerThamSo["TenDonViSuDung"].ToString();
                g_strMaDonVi = readerThamSo["DonViSuDungID"].ToString();
                g_strNamHocID = readerThamSo["NamHocID"].ToString();
                g_strTenNamHoc = readerThamSo["TenNamHoc"].ToString();
                g_strHocKyID = readerThamSo["HocKyID"].ToString();
                g_strTenHocKy = readerThamSo["TenHocKy"].ToString();
            }
            cmdThamSo.Connection.Close();

            //Danh sách lấy tất cả Ngày trong tuần (trừ Chủ Nhật)
            SqlCommand cmd3 = conn.CreateCommand();
            cmd3.Connection.Open();
            // Without wildcards, NOT LIKE drops only names equal to the pattern under the column's
            // collation.
            cmd3.CommandText = "select * from vwNgayTrongTuan where TenNgayTrongTuan not like N'Chủ Nhật'";
            SqlDataReader reader3 = cmd3.ExecuteReader();
            String id3, ten3;
            while (reader3.Read())
            {
                id3 = reader3["NgayTrongTuanID"].ToString();
                ten3 = reader3["TenNgayTrongTuan"].ToString();
                lsNgayTrongTuan.Add(id3, ten3);
            }
            cmd3.Connection.Close();

            ///Danh sách lấy tất cả Tiết học
            SqlCommand cmd4 = conn.CreateCommand();
            cmd4.Connection.Open();
            cmd4.CommandText = "select * from vwTietHoc";
            SqlDataReader reader4 = cmd4.ExecuteReader();
            String id4, ten4;
            while (reader4.Read())
            {
                id4 = reader4["TietHocID"].ToString();
                ten4 = reader4["TenTietHoc"].ToString();
                lsTietHoc.Add(id4, ten4);
            }
            cmd4.Connection.Close();

            ///Danh sách lấy tất cả Môn học theo từng khối lớp (Tiểu Học, THCS, THPT) của trường
            SqlCommand cmd5 = conn.CreateCommand();
            cmd5.Connection.Open();
            cmd5.CommandText = "select * from vwMonHoc";
            SqlDataReader reader5 = cmd5.ExecuteReader();
            String id5, ten5;
            while (reader5.Read())
            {
                id5 = reader5["MonHocID"].ToString();
                ten5 = reader5["TenMonHoc"].ToString();
                lsMonHoc.Add(id5, ten5);
            }
            cmd5.Connection.Close();

            ///Danh sách lấy tất cả Lớp học
            SqlCommand cmd6 = conn.CreateCommand();
            cmd6.Connection.Open();
            // Must run after vwThongTinThamSo has set g_strNamHocID, or the filter uses that
            // field's earlier value.
            cmd6.CommandText = "select * from vwLopHoc where FK_NamHocID = @NamHocID";
            cmd6.Parameters.AddWithValue("@NamHocID", g_strNamHocID);
            SqlDataReader reader6 = cmd6.ExecuteReader();
            String id6, ten6;
            while (reader6.Read())
            {
                id6 = reader6["LopHocID"].ToString();
                ten6 = reader6["TenLopHoc"].ToString();
                lsLopHoc.Add(id6, ten6);
            }
            cmd6.Connection.Close();

            conn.Close();

            //Lấy mã cấp trường từ DM_Truong
            String sConnectSys = new StringConnectServerVEMIS("Con_VEMIS_Common.obj").StringConnect;
            // Returning here leaves g_strMaCapTruong unchanged and lsMonHoc unfiltered.
            if (sConnectSys == null) return;
            using SqlConnection conn2 = new SqlConnection();
            conn2.ConnectionString = sConnectSys;
            SqlCommand cmd7 = conn2.CreateCommand();
            cmd7.Connection.Open();
            cmd7.CommandText = "select * from DM_Truong where TruongID = @TruongID";
            // g_strMaDonVi must already be loaded from vwThongTinThamSo, since it is matched
            // against TruongID.
            cmd7.Parameters.AddWithValue("@TruongID", g_strMaDonVi);
            SqlDataReader reader7 = cmd7.ExecuteReader();
            while (reader7.Read())
            {
                // The last matching row wins; with no row the code keeps its earlier value.
                g_strMaCapTruong = reader7["FK_NhomCapHocID"].ToString();
            }
            cmd7.Connection.Close();
            conn2.Close();

            ///Lọc môn học theo mã cấp trường
            switch (g_strMaCapTruong)
            {
                // Each code maps to a grade range as in the field comment; for example, 02 keeps
                // grades 06–09. Any code not listed here leaves lsMonHoc unfiltered.
                case "01":
                    LocMonHocTheoKhoi("01", "05");
                    break;
                case "02":
                    LocMonHocTheoKhoi("06", "09");
                    break;
                case "03":
                    LocMonHocTheoKhoi("10", "12");
                    break;
                case "04":
                    LocMonHocTheoKhoi("01", "09");
                    break;
                case "05":
                    LocMonHocTheoKhoi("06", "12");
                    break;
                case "06":
                    LocMonHocTheoKhoi("01", "12");
                    break;
            }
        }

        /// <summary>
        /// Reads all four settings before checking any, and returns true only when none is null.
        /// The Teaching connection comes from Con_VEMIS_Timetable.obj. A null setting returns false
        /// without a message; only an exception shows one.
        /// </summary>
        public static bool Load_StringConnection()
        {
            try
            {
                StringConnectServerVEMIS ctServerSYS = new StringConnectServerVEMIS("Con_VEMIS_Common.obj");
                g_strConnection_VEMIS_System = ctServerSYS.StringConnect;
                StringConnectServerVEMIS ctServerSTU = new StringConnectServerVEMIS("Con_VEMIS_Student.obj");
                g_strConnection_VEMIS_Student = ctServerSTU.StringConnect;
                StringConnectServerVEMIS ctServerLAN = new StringConnectServerVEMIS("Con_VEMIS_Launcher.obj");
                g_strConnection_VEMIS_Launcher = ctServerLAN.StringConnect;
                StringConnectServerVEMIS ctServerTEA = new StringConnectServerVEMIS("Con_VEMIS_Timetable.obj");
                g_strConnection_VEMIS_Teaching = ctServerTEA.StringConnect;

                if (g_strConnection_VEMIS_System == null) return false;
                if (g_strConnection_VEMIS_Student == null) return false;
                if (g_strConnection_VEMIS_Launcher == null) return false;
                if (g_strConnection_VEMIS_Teaching == null) return false;
                return true;
            }
            catch (Exception exp)
            {
                MessageBoxStyle_Ok frmMsg = new MessageBoxStyle_Ok("Lỗi", "Cảnh báo lỗi", exp.ToString());
                frmMsg.ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// Hàm lọc bỏ đi các môn học không được phép dạy trong trường
        /// tùy theo mã cấp trường
        /// Lưu ý : các hàm này tự sử dụng kết nối Con_VEMIS_Timetable.obj
        /// * Tiểu Học = 01 : Khối lớp 1-5
        /// * THCS = 02 : Khối lớp 6-9
        /// * THPT = 03 : Khối lớp 10-12
        /// * C1-2 = 04 : Khối lớp 1-9
        /// * C2-3 = 05 : Khối lớp 6-12
        /// * Cả  = 06 : Khối lớp : 1-12
        /// </summary>
        /// <param name="strLowEnd">Khối thấp nhất được dạy của trường</param>
        /// <param name="strHighEnd">Khối cao nhất được dạy của trường</param>
        private static void LocMonHocTheoKhoi(string strLowEnd, string strHighEnd)
        {
            // A missing Timetable setting returns here and leaves lsMonHoc unfiltered.
            String sConnect = new StringConnectServerVEMIS("Con_VEMIS_Timetable.obj").StringConnect;
            if (sConnect == null) return;
            // IDs 27, 97, 98 and 99 are kept whatever the grade range, and the query adds the
            // rest. Keys equal values, and only key lookup is used.
            SortedList lsNewMonHoc = new SortedList();
            //Khai báo danh sách chứa ID môn học
            lsNewMonHoc.Add("27", "27"); lsNewMonHoc.Add("97", "97"); lsNewMonHoc.Add("98", "98"); lsNewMonHoc.Add("99", "99");

            using SqlConnection conn = new SqlConnection();
            conn.ConnectionString = sConnect;
            SqlCommand cmd = conn.CreateCommand();
            cmd.Connection.Open();
            // The bounds stay two-digit strings such as "06" and "09" because the parameters go as
            // nvarchar. If FK_KhoiLopID is a character column, the comparison is by text, where
            // "6" would sort after "09" but "06" does not.
            cmd.CommandText = "select distinct FK_MonHocID from vwMonHocKhoiLop where (@LowEnd <= FK_KhoiLopID) AND (FK_KhoiLopID <= @HighEnd)";
            cmd.Parameters.AddWithValue("@LowEnd", strLowEnd);
            cmd.Parameters.AddWithValue("@HighEnd", strHighEnd);

            SqlDataReader reader = cmd.ExecuteReader();
            String strMonHocID;
            while (reader.Read())
            {
                strMonHocID = reader["FK_MonHocID"].ToString();
                // The four preset IDs can also come back from the query, so ContainsKey keeps Add
                // from throwing on them.
                if (!lsNewMonHoc.ContainsKey(strMonHocID))
                    lsNewMonHoc.Add(strMonHocID, strMonHocID);
            }
            cmd.Connection.Close();
            
            int nNumberOfSubject = lsMonHoc.Count;
            // Walks from the end so removing entry i shifts only entries already visited. For
            // example, with 5 subjects, removing index 4 leaves indices 0–3 where they were.
            for (int i = nNumberOfSubject - 1; i >= 0; i--)
            {
                string strKey = (string)lsMonHoc.GetKey(i);
                if (!lsNewMonHoc.ContainsKey(strKey))
                {
                    lsMonHoc.Remove(strKey);
                }
            }
        }
        #endregion

        #region Hàm động lấy giá trị từ 1 SortedList

        /// <summary>
        /// Maps a display name back to its ID by a linear search of the values. IndexOfValue uses
        /// Equals, so the match is exact and case-sensitive. When two IDs share a name, the lowest
        /// key in sort order wins. Teacher names pass through unchanged.
        /// </summary>
        public static String Entity2EntityID(String strEntity, EntityType nEntityType)
        {
            int nIndex = 0;
            String strEntityID = "";
            switch (nEntityType)
            {
                case EntityType.DayType:
                    nIndex = GMETHOD.lsNgayTrongTuan.IndexOfValue(strEntity);
                    if (nIndex != -1)
                        strEntityID = (String)GMETHOD.lsNgayTrongTuan.GetKey(nIndex);
                    break;
                case EntityType.HourType:
                    nIndex = GMETHOD.lsTietHoc.IndexOfValue(strEntity);
                    if (nIndex != -1)
                        strEntityID = (String)GMETHOD.lsTietHoc.GetKey(nIndex);
                    break;
                case EntityType.TeacherType:
                    strEntityID = strEntity;
                    break;
                case EntityType.StudentsType:
                    nIndex = GMETHOD.lsLopHoc.IndexOfValue(strEntity);
                    if (nIndex != -1)
                        strEntityID = (String)GMETHOD.lsLopHoc.GetKey(nIndex);
                    break;
                case EntityType.SubjectType:
                    nIndex = GMETHOD.lsMonHoc.IndexOfValue(strEntity);
                    if (nIndex != -1)
                        strEntityID = (String)GMETHOD.lsMonHoc.GetKey(nIndex);
                    break;
            }
            // nIndex starts at 0, so TeacherType never shows the message. An unknown empty name
            // returns an empty string silently, while any other unknown name shows a modal error
            // first.
            if (nIndex == -1 && strEntity != "")
            {
                MessageBoxStyle_Ok msgDlg = new MessageBoxStyle_Ok(
                    "Lỗi",
                    "Lỗi dữ liệu",
                    "Trong CSDL VEMIS (Common, Student, Launcher), không tồn tại bất cứ lớp học, môn học, ngày học hoặc tiết học có tên là " + strEntity
                    );
                msgDlg.ShowDialog();
            }
            return strEntityID;
        }

        /// <summary>
        /// Reverse of Entity2EntityID, using a binary search on the key. IndexOfKey throws
        /// ArgumentNullException for a null ID. Keys compare as strings, so "9" and "09" are
        /// different IDs.
        /// </summary>
        public static String EntityID2Entity(String strEntityID, EntityType nEntityType)
        {
            int nIndex = 0;
            String strEntity = "";
            switch (nEntityType)
            {
                case EntityType.DayType:
                    nIndex = GMETHOD.lsNgayTrongTuan.IndexOfKey(strEntityID);
                    if (nIndex != -1)
                        strEntity = (String)GMETHOD.lsNgayTrongTuan.GetByIndex(nIndex);
                    break;
                case EntityType.HourType:
                    nIndex = GMETHOD.lsTietHoc.IndexOfKey(strEntityID);
                    if (nIndex != -1)
                        strEntity = (String)GMETHOD.lsTietHoc.GetByIndex(nIndex);
                    break;
                case EntityType.TeacherType:
                    strEntity = strEntityID;
                    break;
                case EntityType.StudentsType:
                    nIndex = GMETHOD.lsLopHoc.IndexOfKey(strEntityID);
                    if (nIndex != -1)
                        strEntity = (String)GMETHOD.lsLopHoc.GetByIndex(nIndex);
                    break;
                case EntityType.SubjectType:
                    nIndex = GMETHOD.lsMonHoc.IndexOfKey(strEntityID);
                    if (nIndex != -1)
                        strEntity = (String)GMETHOD.lsMonHoc.GetByIndex(nIndex);
                    break;
            }
            if (nIndex == -1 && strEntityID != "")
            {
                MessageBoxStyle_Ok msgDlg = new MessageBoxStyle_Ok(
                    "Lỗi",
                    "Lỗi dữ liệu",
                    "Trong CSDL VEMIS (Common, Student, Launcher), không tồn tại bất cứ lớp học, môn học, ngày học hoặc tiết học có mã là " + strEntityID
                    );
                msgDlg.ShowDialog();
            }
            return strEntity;
        }
        #endregion
    }
}
