-- Stand-in data of the product's database (normally SQL Anywhere, here MariaDB): the plainest
-- schema of the tables the suite reads and writes, and a few rows. Tables whose SQL Anywhere DDL
-- MariaDB refuses (idba.DatabaseInformation, autoupdate_app_log, autoupdate_app_master) are the
-- tables that DDL would have made.
CREATE DATABASE dba;
CREATE DATABASE idba;

-- The anonymous users would take the place of dba and idba on this machine.
DELETE FROM mysql.global_priv WHERE User = '';
FLUSH PRIVILEGES;
CREATE USER 'dba'@'%' IDENTIFIED BY 'sql';
GRANT ALL PRIVILEGES ON *.* TO 'dba'@'%' WITH GRANT OPTION;
-- Users with these skip init_connect ('USE dba'), which stands for SQL Anywhere's own schema.
REVOKE SUPER, CONNECTION ADMIN ON *.* FROM 'dba'@'%';
CREATE ROLE dba;
GRANT dba TO 'dba'@'%' WITH ADMIN OPTION;
GRANT ALL PRIVILEGES ON dba.* TO PUBLIC;
GRANT ALL PRIVILEGES ON idba.* TO PUBLIC;

USE dba;

CREATE TABLE system_parameters (
  company_id VARCHAR(10) NULL,
  parameter_id VARCHAR(10) NOT NULL,
  parameter_desc VARCHAR(100) NULL,
  char_value VARCHAR(300) NULL,
  numeric_value NUMERIC(18,4) NULL,
  date_value DATETIME NULL,
  other_value VARCHAR(300) NULL,
  user_cd VARCHAR(20) NULL,
  note VARCHAR(300) NULL,
  restart_on_change CHAR(1) NULL,
  parameter_help VARCHAR(300) NULL,
  show_flag CHAR(1) NULL
);
INSERT INTO system_parameters (company_id, parameter_id, parameter_desc, char_value, user_cd, restart_on_change, show_flag) VALUES
  ('0001', '44', 'Braneza ID', '10044', 'SYSTEM', 'N', 'Y'),
  ('0001', '11', 'IMS Path', 'C:\IMS', 'SYSTEM', 'N', 'Y');

CREATE TABLE updater_parameters (
  parameter_id VARCHAR(10) NOT NULL,
  parameter_desc VARCHAR(100) NULL,
  char_value VARCHAR(300) NULL
);

CREATE TABLE update_header (
  tran_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  update_date DATETIME NULL,
  note VARCHAR(300) NULL,
  executed_by VARCHAR(50) NULL,
  filename VARCHAR(300) NULL
);
INSERT INTO update_header (update_date, note, executed_by) VALUES ('2026-11-02 10:00:00', 'Database created', 'system');

CREATE TABLE appdbversion (
  tran_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  created_date DATETIME NULL
);
INSERT INTO appdbversion (created_date) VALUES ('2026-11-02 10:00:00');

CREATE TABLE ims_item_master (
  parameter_id VARCHAR(10) NOT NULL,
  parameter_desc VARCHAR(100) NULL,
  status CHAR(1) NULL,
  valid_upto DATETIME NULL
);

CREATE TABLE autoupdate_app_master (
  tran_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  applicationcode VARCHAR(100) NOT NULL,
  applicationname VARCHAR(100) NOT NULL,
  applicationpath VARCHAR(300) NULL,
  actualapplication_Path VARCHAR(300) NULL,
  product_version VARCHAR(50) NULL,
  product_version_name VARCHAR(100) NULL,
  product_build_date DATE NULL,
  ims_version VARCHAR(50) NULL,
  ims_version_name VARCHAR(100) NULL,
  ims_build_date DATE NULL,
  ims_db VARCHAR(50) NULL,
  ims_enginename VARCHAR(50) NULL,
  is_CompactibleFlag CHAR(1) DEFAULT 'Y',
  inCompactibleproductversionname VARCHAR(100) NULL,
  machine_name VARCHAR(100) NULL,
  servicename VARCHAR(100) NULL,
  is_Active CHAR(1) DEFAULT 'Y'
);

CREATE TABLE autoupdate_app_log (
  tran_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  m_tran_id NUMERIC(10,0) NULL,
  application_builddate DATE NULL,
  applicationname VARCHAR(100) NOT NULL,
  applicationpath VARCHAR(300) NULL,
  actualapplication_Path VARCHAR(300) NULL,
  applicationcode INTEGER NOT NULL,
  product_version VARCHAR(50) NULL,
  product_version_name VARCHAR(100) NULL,
  ims_version VARCHAR(50) NULL,
  ims_version_name TEXT NULL,
  ims_build_date DATE NULL,
  isreplacedall CHAR(1) NULL DEFAULT 'Y',
  replacedpath VARCHAR(300) NULL,
  notreplacedfiles VARCHAR(300) NULL,
  errordescription VARCHAR(1000) NULL,
  isdbchangeexecuted CHAR(1) NULL DEFAULT 'Y',
  backuppath VARCHAR(300) NULL,
  isdbbackup CHAR(1) NULL DEFAULT 'N',
  dbbackuppath VARCHAR(300) NULL,
  isTablebackup CHAR(1) NULL DEFAULT 'N',
  tablebackuppath VARCHAR(300) NULL,
  createddate DATE NULL,
  isIMSdependent CHAR(1) NULL DEFAULT 'Y',
  associatedimsdb VARCHAR(300) NULL,
  updatedby VARCHAR(300) NULL
);

CREATE TABLE idba.DatabaseInformation (
  tran_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  EngineName VARCHAR(100) NOT NULL,
  MachineName VARCHAR(100) NOT NULL,
  MacID VARCHAR(100) NOT NULL,
  ServiceName VARCHAR(100) NOT NULL,
  IsLive TINYINT NULL DEFAULT 0,
  creadteddate DATETIME NOT NULL,
  updateddate DATETIME NULL,
  BranezaID VARCHAR(10) NOT NULL,
  Status TINYINT NULL DEFAULT 0,
  uniquekey VARCHAR(50) NOT NULL,
  IMSVersion VARCHAR(50) NULL,
  IsHosting TINYINT NULL,
  IMSBuildDate DATE NULL,
  DBName VARCHAR(50) NULL,
  PortNumber VARCHAR(10) NULL,
  DriverName VARCHAR(100) NULL
);
-- SQL Anywhere finds the idba user's own tables without the owner's name.
CREATE VIEW databaseinformation AS SELECT * FROM idba.DatabaseInformation;

-- SQL Anywhere's catalog of tables, as the code queries it.
CREATE VIEW systable AS
  SELECT table_name, CASE table_type WHEN 'BASE TABLE' THEN 'BASE' ELSE table_type END AS table_type, table_schema AS creator
  FROM information_schema.tables WHERE table_schema IN ('dba', 'idba');
