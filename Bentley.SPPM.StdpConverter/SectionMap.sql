-- The section map 017 reads (SectionMap.sqlite beside the program, made from this file: sqlite3 SectionMap.sqlite < SectionMap.sql).
-- One table per country code (AU, BR, CA, CN, DE, EU, IN, JP, MX, SA, UK, US): catalogue name and section type -> section database name.
-- TableMap: the section database table (category, country, table) that holds the sections of a catalogue section type.
CREATE TABLE US (SpcName TEXT, SpcSectionType TEXT, StaadName TEXT);
INSERT INTO US VALUES ('W12X26', 'AISC-W', 'W12X26'), ('W14X30', 'AISC-W', 'W14X30');
CREATE TABLE TableMap (SpcSectionType TEXT, Category TEXT, Country TEXT, TableName TEXT);
INSERT INTO TableMap VALUES ('AISC-W', 'Rolled Steel', 'USA', 'W Shape');
