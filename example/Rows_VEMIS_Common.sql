-- Sample rows for the example: the school LL01 is a lower secondary school (level 02, grades 6 to 9).
INSERT INTO DM_Truong VALUES ('LL01', '02');
INSERT INTO DM_Truong VALUES ('NT01', '03');
