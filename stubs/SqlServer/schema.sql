-- The SQL Server database IMSLogin of the stand-in (stubs/SqlServer), as SQLite tables: the tables
-- and columns that IMSLoginUpdateService's Clientmaster.cs uses. A datetime column holds text
-- "yyyy-mm-dd hh:mi:ss.mmm"; its triggers convert what is written to it, as SQL Server does.
CREATE TABLE tbl_ims_client_master (
    client_id varchar(50),
    Go_Live_Date varchar(100),
    Status varchar(50),
    updateStatus varchar(50),
    ims_action_time datetime
);
CREATE TABLE tbl_ims_schedule_master (
    client_id varchar(50),
    interviewStart_Date datetime
);
CREATE TRIGGER client_action_time_insert AFTER INSERT ON tbl_ims_client_master BEGIN
    UPDATE tbl_ims_client_master SET ims_action_time = tsql_datetime(NEW.ims_action_time) WHERE rowid = NEW.rowid;
END;
CREATE TRIGGER client_action_time_update AFTER UPDATE OF ims_action_time ON tbl_ims_client_master BEGIN
    UPDATE tbl_ims_client_master SET ims_action_time = tsql_datetime(NEW.ims_action_time) WHERE rowid = NEW.rowid;
END;
CREATE TRIGGER schedule_start_insert AFTER INSERT ON tbl_ims_schedule_master BEGIN
    UPDATE tbl_ims_schedule_master SET interviewStart_Date = tsql_datetime(NEW.interviewStart_Date) WHERE rowid = NEW.rowid;
END;
CREATE TRIGGER schedule_start_update AFTER UPDATE OF interviewStart_Date ON tbl_ims_schedule_master BEGIN
    UPDATE tbl_ims_schedule_master SET interviewStart_Date = tsql_datetime(NEW.interviewStart_Date) WHERE rowid = NEW.rowid;
END;
