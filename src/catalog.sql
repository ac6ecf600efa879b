-- Sample product catalog: the tables and columns that the program reads (DB, DBElem, Holder,
-- Holders). Build it with: sqlite3 ~/MellaTec.db < catalog.sql (the name is settings.xml's DB).

CREATE TABLE ScsGutterCanal (Id INTEGER PRIMARY KEY, Name TEXT, SpecDescription TEXT, Code TEXT,
	Series TEXT, GutterType INTEGER, GutterUsefullDepth INTEGER, GutterUsefullHeight INTEGER,
	SegLength INTEGER, Mass REAL, DbImageRef INTEGER);
INSERT INTO ScsGutterCanal VALUES (1, 'Лоток ЛП 100х50', 'ЛП-100-50', '1001', 'ЛП', 2, 100, 50, 3, 2.5, 1);
INSERT INTO ScsGutterCanal VALUES (2, 'Лоток ЛП 200х80', 'ЛП-200-80', '1002', 'ЛП', 2, 200, 80, 3, 4.2, 1);
INSERT INTO ScsGutterCanal VALUES (3, 'Лоток ЛН 100х50', 'ЛН-100-50', '1003', 'ЛН', 1, 100, 50, 3, 2.7, 1);
INSERT INTO ScsGutterCanal VALUES (4, 'Лоток ЛН 200х80', 'ЛН-200-80', '1004', 'ЛН', 1, 200, 80, 3, 4.5, 1);

CREATE TABLE DbScsGutterCover (Id INTEGER PRIMARY KEY, Name TEXT, SpecDescription TEXT, Code TEXT,
	Series TEXT, CoverLength INTEGER, Mass REAL, DbImageRef INTEGER);
INSERT INTO DbScsGutterCover VALUES (1, 'Крышка ЛП 100', 'КЛП-100', '2001', 'ЛП', 3, 1.2, 1);
INSERT INTO DbScsGutterCover VALUES (2, 'Крышка ЛП 200', 'КЛП-200', '2002', 'ЛП', 3, 2.1, 1);
INSERT INTO DbScsGutterCover VALUES (3, 'Крышка ЛН 100', 'КЛН-100', '2003', 'ЛН', 3, 1.3, 1);

CREATE TABLE DbScsGutterPartition (Id INTEGER PRIMARY KEY, Name TEXT, SpecDescription TEXT, Code TEXT,
	Series TEXT, PartitionLength INTEGER, Mass REAL, DbImageRef INTEGER);
INSERT INTO DbScsGutterPartition VALUES (1, 'Перегородка ЛП 50', 'ПЛП-50', '3001', 'ЛП', 3, 0.9, 1);
INSERT INTO DbScsGutterPartition VALUES (2, 'Перегородка ЛП 80', 'ПЛП-80', '3002', 'ЛП', 3, 1.4, 1);

CREATE TABLE DbScsGcAccessoryUnit (Id INTEGER PRIMARY KEY, Name TEXT, SpecDescription TEXT, Code TEXT,
	Series TEXT, DbOtherName TEXT, AccessorySelectType INTEGER, Height INTEGER, Width INTEGER,
	Mass REAL, DbImageRef INTEGER);
INSERT INTO DbScsGcAccessoryUnit VALUES (1, 'Соединитель ЛП 50', 'СЛП-50', '4001', 'ЛП', 'Соединитель', 1, 50, 0, 0.2, 1);
INSERT INTO DbScsGcAccessoryUnit VALUES (2, 'Соединитель ЛП 80', 'СЛП-80', '4002', 'ЛП', 'Соединитель', 1, 80, 0, 0.3, 1);
INSERT INTO DbScsGcAccessoryUnit VALUES (3, 'Шпилька М8', 'ШМ8', '4003', 'ЛП', 'Крепеж', NULL, NULL, NULL, 0.1, NULL);

CREATE TABLE DbGcBracket (Id INTEGER PRIMARY KEY, Name TEXT, SpecDescription TEXT, Code TEXT,
	Series TEXT, Length INTEGER, MaxLoadingDouble REAL, Mass REAL);
INSERT INTO DbGcBracket VALUES (1, 'Консоль К 300', 'К-300', '5001', 'К', 300, 600, 0.8);
INSERT INTO DbGcBracket VALUES (2, 'Консоль К 200', 'К-200', '5002', 'К', 200, 400, 0.6);

CREATE TABLE DbScsGutterUtilitySet (Id INTEGER PRIMARY KEY, DbName TEXT, Description TEXT,
	DbDescription TEXT, DbCatalog TEXT, Stand TEXT, KitStructure TEXT);
INSERT INTO DbScsGutterUtilitySet VALUES (1, 'Подвес на шпильке', 'Шпилька и консоль', 'Потолочный подвес', 'Потолочные', '',
	'<Kit><Child TypeName="DbUtilityUnit"><Properties><Unit TableName="DbScsGcAccessoryUnit" Id="3"/><SpecCount>2</SpecCount></Properties></Child><Child TypeName="DbBracket"><Properties><Unit TableName="DbGcBracket" Id="-1"/><Seria>К</Seria><SpecCount>1</SpecCount></Properties></Child></Kit>');

CREATE TABLE DbImages (Id INTEGER PRIMARY KEY, Image BLOB);
INSERT INTO DbImages VALUES (1, X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000144944415478DA63F84F226018D530AA61F86A0000AFADFD1F6DE8A0CA0000000049454E44AE426082');
