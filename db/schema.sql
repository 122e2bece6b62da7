-- Tables and columns the data layer (003 SSMProvider over 008 DBClient/NhOperator) reads and writes.
-- Loaded once by start.sh into a new MariaDB data dir; the server runs with --sql-mode=MSSQL.

-- Self-service terminals. status: 1 enabled (TableTerminalStatus.启用), 0 disabled.
CREATE TABLE terminal (
  id                       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  address                  VARCHAR(64),
  code                     VARCHAR(64),
  number                   VARCHAR(64),
  position                 VARCHAR(128),
  type                     VARCHAR(64),
  idcard_status            INT,
  idcard_status_info       VARCHAR(256),
  newcard_status           INT,
  newcard_status_info      VARCHAR(256),
  readcard_status          INT,
  readcard_status_info     VARCHAR(256),
  cashbox_status           INT,
  cashbox_status_info      VARCHAR(256),
  bankcard_status          INT,
  bankcard_status_info     VARCHAR(256),
  keyboard_status          INT,
  keyboard_status_info     VARCHAR(256),
  tradeprinter_status      INT,
  tradeprinter_status_info VARCHAR(256),
  docprinter_status        INT,
  docprinter_status_info   VARCHAR(256),
  status                   INT NOT NULL DEFAULT 0,
  datetime                 VARCHAR(32),
  devicestatus             VARCHAR(256),
  position_main            VARCHAR(128),
  institutionID            VARCHAR(32),
  terminalType             VARCHAR(64),
  terminalTypeId           VARCHAR(32),
  KEY ix_terminal_code (code),
  KEY ix_terminal_number (number)
);

-- Terminal code changes (written when a terminal registers itself).
CREATE TABLE terminalcodehistory (
  id         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  code       VARCHAR(64),
  number     VARCHAR(64),
  changenote VARCHAR(256),
  datetime   VARCHAR(32)
);

-- Sessions opened by GetKeyByCode: at most one per terminal code; timeout and datetime are text
-- in FormatHelper.DateTimeFormatLong.
CREATE TABLE session (
  id       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  address  VARCHAR(64),
  code     VARCHAR(64),
  number   VARCHAR(64),
  type     VARCHAR(64),
  message  VARCHAR(256),
  timeout  VARCHAR(32),
  datetime VARCHAR(32),
  KEY ix_session_code (code)
);

-- Serial numbers: sn is the number handed out, datetime the day it belongs to.
CREATE TABLE serialNew (
  sn       BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  status   INT,
  datetime DATETIME DEFAULT CURRENT_TIMESTAMP
);

-- Advertisement playlist shown on the terminals, played in [order].
CREATE TABLE advertisement (
  sn       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  filename VARCHAR(256),
  path     VARCHAR(512),
  datetime DATETIME,
  [order]  INT
);
