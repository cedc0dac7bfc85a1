-- The language database of the STAAD input file type (StdFileLanguageDb.s3db), made from this file:
--   sqlite3 StdFileLanguageDb.s3db < StdFileLanguageDb.sql
-- Nine tables, as read by DbData/ and IO/StdFileLanguageDbReader. Keyword formats (StartsWith,
-- Keywords): words by position; "A|B" alternatives at one position; "FULL[SHORT]" gives the short
-- form (else the first three letters); "[NUMBER]", "[TEXT]" built-in forms; "(WORD)" optional.

CREATE TABLE CommandTable2 (
    CommandId INTEGER PRIMARY KEY, CommandName TEXT, Category TEXT, LineType INTEGER, InstanceType INTEGER,
    IsTopLevelCommand BOOLEAN, IsEndOfCommand BOOLEAN, StartsWith TEXT, ParentCommandNames TEXT, Keywords TEXT,
    CommandDesc TEXT, HelpFile TEXT, HelpUri TEXT, DisplayOutline BOOLEAN, DisplayInMap BOOLEAN,
    DisplayTextFormat TEXT, AutoCompletePreText TEXT, AutoCompletePostText TEXT, SnippetName TEXT);

INSERT INTO CommandTable2 VALUES
 (1, 'StaadSpaceCommand', 'general', 0, 0, 1, 0, 'STAAD SPACE', '', '', 'Starts a space frame model', 'technical_reference.html', 'staad_space.htm', 0, 1, 'K K T', NULL, NULL, NULL),
 (2, 'StartJobInformationCommand', 'general', 1, 0, 1, 0, 'START JOB INFORMATION', '', '', 'Job information block', 'technical_reference.html', 'job_information.htm', 1, 1, 'K K K', NULL, NULL, 'Job Information'),
 (3, 'JobNameCommand', 'general', 0, 0, 0, 0, 'JOB NAME', 'StartJobInformationCommand', '', 'Job title', '', '', 0, 0, NULL, NULL, NULL, NULL),
 (4, 'JobClientCommand', 'general', 0, 0, 0, 0, 'JOB CLIENT', 'StartJobInformationCommand', '', 'Client name', '', '', 0, 0, NULL, NULL, NULL, NULL),
 (5, 'EngineerNameCommand', 'general', 0, 0, 0, 0, 'ENGINEER NAME', 'StartJobInformationCommand', '', 'Engineer name', '', '', 0, 0, NULL, NULL, NULL, NULL),
 (6, 'EndJobInformationCommand', 'general', 0, 0, 0, 1, 'END JOB INFORMATION', 'StartJobInformationCommand', '', 'Ends the job information block', '', '', 0, 0, NULL, NULL, NULL, NULL),
 (7, 'UnitCommand', 'general', 0, 1, 1, 0, 'UNIT', '', 'FEET|INCHES|METER|MMS KIP|POUND|KN|MTON', 'Length and force units', 'technical_reference.html', 'unit.htm', 0, 0, NULL, NULL, NULL, NULL),
 (8, 'JointCoordinatesCommand', 'geometry', 1, 0, 1, 0, 'JOINT COORDINATES', '', '', 'Joint numbers and coordinates', 'technical_reference.html', 'joint_coordinates.htm', 1, 1, 'K K', NULL, NULL, NULL),
 (9, 'MemberIncidencesCommand', 'geometry', 1, 0, 1, 0, 'MEMBER INCIDENCES', '', '', 'Members by their start and end joints', 'technical_reference.html', 'member_incidences.htm', 1, 1, 'K K', NULL, NULL, NULL),
 (10, 'MemberPropertyCommand', 'property', 1, 1, 1, 0, 'MEMBER PROPERTY', '', 'TABLE ST PRISMATIC YD ZD', 'Member section properties', 'technical_reference.html', 'member_property.htm', 1, 1, 'K K W', NULL, NULL, NULL),
 (11, 'SupportsCommand', 'geometry', 1, 0, 1, 0, 'SUPPORTS', '', 'FIXED PINNED', 'Support conditions', 'technical_reference.html', 'supports.htm', 1, 1, 'K', NULL, NULL, NULL),
 (12, 'PerformAnalysisCommand', 'analysis', 0, 1, 1, 0, 'PERFORM ANALYSIS', '', '', 'Runs a linear static analysis', 'technical_reference.html', 'perform_analysis.htm', 0, 1, 'K K', NULL, NULL, NULL),
 (13, 'ParameterCommand', 'design', 1, 1, 1, 0, 'PARAMETER', '', 'ALL', 'Steel design parameters', 'technical_reference.html', 'parameter.htm', 1, 1, 'K', NULL, NULL, NULL),
 (14, 'FinishCommand', 'general', 0, 0, 1, 0, 'FINISH', '', '', 'Ends the input', 'technical_reference.html', 'finish.htm', 0, 1, 'K', NULL, NULL, NULL);

CREATE TABLE SetCommandTable (SetCommandId INTEGER PRIMARY KEY, SetCommandStartsWith TEXT, SetCommandCommandDesc TEXT, IsHiddenCommand BOOLEAN);

CREATE TABLE IntellisenseTable (IntellisenseId INTEGER PRIMARY KEY, KeywordName TEXT);
INSERT INTO IntellisenseTable VALUES (1, 'UNIT'), (2, 'PROPERTY'), (3, 'ST'), (4, 'CODE');

CREATE TABLE IntellisenseDetails (IntellisenseDetailId INTEGER PRIMARY KEY, IntellisenseId INTEGER, KeywordPosition INTEGER, UiType TEXT, ParentCommandName TEXT);
INSERT INTO IntellisenseDetails VALUES
 (1, 1, 1, 'CompletionList', NULL),
 (2, 2, 2, 'SectionCountryList', 'MemberPropertyCommand'),
 (3, 3, 1, 'SectionNameList', 'MemberPropertyCommand'),
 (4, 4, 1, 'DesignCodeList', 'ParameterCommand');

CREATE TABLE CompletionListDetails (Id INTEGER PRIMARY KEY, IntellisenseDetailId INTEGER, ItemText TEXT, ItemDescription TEXT,
    AutoCompletePreText TEXT, AutoCompletePostText TEXT, SnippetName TEXT);
INSERT INTO CompletionListDetails VALUES
 (1, 1, 'FEET', 'Length in feet', NULL, NULL, NULL),
 (2, 1, 'INCHES', 'Length in inches', NULL, NULL, NULL),
 (3, 1, 'METER', 'Length in meters', NULL, NULL, NULL),
 (4, 1, 'MMS', 'Length in millimeters', NULL, NULL, NULL),
 (5, 1, 'KIP', 'Force in kips', NULL, NULL, NULL),
 (6, 1, 'KN', 'Force in kilonewtons', NULL, NULL, NULL),
 (7, 1, 'METER + KN', 'Meters and kilonewtons', NULL, NULL, NULL);

CREATE TABLE CountryCodeTable (CountryCodeId INTEGER PRIMARY KEY, CountryCodeName TEXT, CountryCodeType TEXT, CountryCodeDesc TEXT,
    CountryCodeFileTitle TEXT, CountryCodeFileExt TEXT, CountryCodeFileType TEXT, CountryCodeStartsWith TEXT);
INSERT INTO CountryCodeTable VALUES (1, 'AMERICAN', 'HotRolled', 'American hot rolled steel', 'american', 'db', 'SqLite', 'AMERICAN');

CREATE TABLE SectionTableTypes (SectionTableTypeId INTEGER PRIMARY KEY, SectionTableTypeName TEXT);
INSERT INTO SectionTableTypes VALUES (0, 'I'), (1, 'Channel'), (2, 'Angle');

CREATE TABLE SectionTableDetails (Id INTEGER PRIMARY KEY, CountryCodeId INTEGER, SectionTableTypeId INTEGER, SectionTableName TEXT, SectionTableDisplayName TEXT);
INSERT INTO SectionTableDetails VALUES (1, 1, 0, 'W', 'W Shapes'), (2, 1, 1, 'C', 'Channels');

CREATE TABLE DesignCodeTable (DesignCodeId INTEGER PRIMARY KEY, DesignCodeName TEXT, DesignCodeStartsWith TEXT, DesignCodeDesc TEXT,
    DesignCodeHelpUri TEXT, DesignCodeType TEXT, IsCodeHidden BOOLEAN, IsNuclearCode BOOLEAN);
INSERT INTO DesignCodeTable VALUES (1, 'AISC', 'AISC', 'AISC 360 steel design', 'aisc_360.htm', 'SteelCodes', 0, 0);
