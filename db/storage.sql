/* The file storage database (SysaVio.DocStorage.fdb, AppData.Settings.Database.Storage), apart from the main one: the files attached to
   documents of the document flow desk (fmFileList, fmCard). Made by create-db.sh --storage. */
CREATE TABLE DOCS_FILES (
  ID INTEGER NOT NULL,
  DOC_ID INTEGER,
  FILE_NAME VARCHAR(255),
  DATA BLOB SUB_TYPE 0,
  CONSTRAINT PK_DOCS_FILES PRIMARY KEY (ID)
);
CREATE INDEX IX_DOCS_FILES_DOC_ID ON DOCS_FILES (DOC_ID);

CREATE SEQUENCE GEN_DOCS_FILES_ID;

SET TERM ^ ;
CREATE TRIGGER BI_DOCS_FILES FOR DOCS_FILES ACTIVE BEFORE INSERT POSITION 0 AS
BEGIN
  IF (NEW.ID IS NULL) THEN NEW.ID = GEN_ID(GEN_DOCS_FILES_ID, 1);
END^
SET TERM ; ^
