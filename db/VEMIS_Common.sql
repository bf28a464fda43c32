-- VEMIS_Common: the school table that GMETHOD reads, with only the columns that the code reads or
-- filters on. FK_NhomCapHocID is the school level ('01' primary ... '06' all grades).
CREATE TABLE DM_Truong (TruongID nvarchar(20), FK_NhomCapHocID nvarchar(20));
