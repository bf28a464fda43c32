-- VEMIS_Timetable: the views that GMETHOD reads, in their plainest working form (tables of the
-- same names with only the columns that the code reads or filters on). IDs are text such as '01'.
CREATE TABLE vwNamHoc (NamHocID nvarchar(20), TenNamHoc nvarchar(100));
CREATE TABLE vwHocKy (HocKyID nvarchar(20), TenHocKy nvarchar(100));
CREATE TABLE vwThongTinThamSo (TenDonViSuDung nvarchar(200), DonViSuDungID nvarchar(20), NamHocID nvarchar(20), TenNamHoc nvarchar(100), HocKyID nvarchar(20), TenHocKy nvarchar(100));
CREATE TABLE vwNgayTrongTuan (NgayTrongTuanID nvarchar(20), TenNgayTrongTuan nvarchar(50));
CREATE TABLE vwTietHoc (TietHocID nvarchar(20), TenTietHoc nvarchar(50));
CREATE TABLE vwMonHoc (MonHocID nvarchar(20), TenMonHoc nvarchar(100));
CREATE TABLE vwLopHoc (LopHocID nvarchar(20), TenLopHoc nvarchar(50), FK_NamHocID nvarchar(20));
CREATE TABLE vwMonHocKhoiLop (FK_MonHocID nvarchar(20), FK_KhoiLopID nvarchar(20));
