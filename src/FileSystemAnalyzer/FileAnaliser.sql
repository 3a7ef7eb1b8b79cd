CREATE TABLE TBL_JOB (ScanID INTEGER PRIMARY KEY, ScanName TEXT, Description TEXT, ScanTime TEXT);
CREATE TABLE TBL_JOBDETAIL (ScanID INTEGER, SequenceID INTEGER, ScanPath TEXT);
CREATE TABLE TBL_FOLDER (FolderID INTEGER PRIMARY KEY, ScanID INTEGER, FolderName TEXT, FolderPath TEXT, FolderSize INTEGER, LastAccesed TEXT, LastModified TEXT, IsDirectory TEXT, IsHidden TEXT, IsReadOnly TEXT, IsArchive TEXT, IsSystem TEXT);
CREATE TABLE TBL_FILE (FileID INTEGER PRIMARY KEY, ScanID INTEGER, SequenceID INTEGER, FileName TEXT, Extension TEXT, FilePath TEXT, FileSize DOUBLE, LastAccesed TEXT, LastModified TEXT, Level INTEGER, IsDirectory TEXT, IsHidden TEXT, IsReadOnly TEXT, IsArchive TEXT, IsSystem TEXT);
