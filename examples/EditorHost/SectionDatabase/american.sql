-- The American section table the example's MEMBER PROPERTY AMERICAN reads (american.db), made from
-- this file: sqlite3 american.db < american.sql. One table per section table, StaadName per row.
CREATE TABLE W (StaadName TEXT, A REAL, D REAL);
INSERT INTO W VALUES ('W12X26', 7.65, 12.2), ('W14X30', 8.85, 13.8), ('W16X36', 10.6, 15.9);
CREATE TABLE C (StaadName TEXT, A REAL, D REAL);
INSERT INTO C VALUES ('C8X11.5', 3.37, 8.0), ('C10X15', 4.48, 10.0);
