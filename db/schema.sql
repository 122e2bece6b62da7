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

-- BusinessService (base): tables of the base members of MedicalManage.Interface.BLL.Service.BusinessService
-- (010 src/BusinessService.cs, src/BusinessService.Base*.cs). Times are text in FormatHelper.DateTimeFormatLong
-- (yyyy-MM-dd HH:mm:ss) unless said otherwise.

-- Terminal software version (UpdateTerminalVersion, matched by terminal number).
ALTER TABLE terminal ADD COLUMN version VARCHAR(64);

-- Operators. type: 1 admin (管理员), 2 checker (巡检员); status 1 enabled. password: FormatHelper.Md5Sign of the
-- password; lockerpassword: the locker door password as the terminal needs it; photo: file path (relative to the
-- web root) for face matching; printright 1: may print for others (checked with the operator's own idcardno).
CREATE TABLE operator (
  code           VARCHAR(32) NOT NULL PRIMARY KEY,
  name           VARCHAR(64),
  type           INT NOT NULL DEFAULT 1,
  password       VARCHAR(64),
  lockerpassword VARCHAR(64),
  finger         TEXT,
  photo          VARCHAR(256),
  idcardno       VARCHAR(32),
  printright     INT NOT NULL DEFAULT 0,
  status         INT NOT NULL DEFAULT 1
);

-- Terminals (by terminal number) each operator may work on.
CREATE TABLE operatorterminal (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  operatorcode VARCHAR(32),
  terminalcode VARCHAR(64),
  KEY ix_operatorterminal (operatorcode, terminalcode)
);

-- Socket server address of a terminal (code = terminal number; "server" = this server).
CREATE TABLE socketinfo (
  code VARCHAR(64) NOT NULL PRIMARY KEY,
  ip   VARCHAR(64),
  port VARCHAR(16)
);

-- Printed slips (AddPrintResult / GetPrintResultList).
CREATE TABLE printresult (
  id            INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  patientid     VARCHAR(64),
  idcardno      VARCHAR(32),
  xml           LONGTEXT,
  type          VARCHAR(32),
  printdatetime VARCHAR(32)
);

-- Bank card slips that can be printed again (GetReprintList).
CREATE TABLE bankslip (
  id             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idcardno       VARCHAR(32),
  patientname    VARCHAR(64),
  terminalcode   VARCHAR(64),
  bankserialno   VARCHAR(64),
  bankrefno      VARCHAR(64),
  bankaccount    VARCHAR(64),
  bankpaytype    VARCHAR(32),
  bankpaymoney   VARCHAR(32),
  bankbatchno    VARCHAR(32),
  bankmerchantno VARCHAR(64),
  banktransdate  VARCHAR(16),
  banktranstime  VARCHAR(16),
  datetime       VARCHAR(32)
);

-- Departments (GetDepartmentsList / GetDepartmentInfo).
CREATE TABLE department (
  code                  VARCHAR(32) NOT NULL PRIMARY KEY,
  name                  VARCHAR(64),
  introduction          TEXT,
  amount                VARCHAR(32),
  isendpoint            VARCHAR(8),
  issupportchoosedoctor VARCHAR(8),
  sort                  INT NOT NULL DEFAULT 0
);

-- Card dispenser operations. operation: 1 cards sent (amount = number of card numbers), 2 machine cleared
-- (amount = cards sent since the previous clear).
CREATE TABLE healthcardoperation (
  sn           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminalcode VARCHAR(64),
  operatorid   VARCHAR(32),
  operation    VARCHAR(8),
  amount       INT,
  cardno       TEXT,
  datetime     VARCHAR(32),
  KEY ix_healthcardoperation (terminalcode, operation)
);

-- Cards in a terminal as the terminal last reported (UpdateCardCount).
CREATE TABLE cardcount (
  terminalcode VARCHAR(64) NOT NULL PRIMARY KEY,
  cardcount    INT,
  datetime     VARCHAR(32)
);

-- Cards made (RecordCard): written before the HIS call with status '0', updated with the HIS patient id and the
-- final status after a success (same serial and chargedate). uploadstatus: 0 the person's documents are not
-- uploaded yet, 1 uploaded (QueryNoUpLoadPersonID / UpDatePersonInfoStatus). chargedate is the caller's own text.
CREATE TABLE card (
  id             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  serial         VARCHAR(64),
  terminalcode   VARCHAR(64),
  patientid      VARCHAR(64),
  patientname    VARCHAR(64),
  idcardno       VARCHAR(32),
  cardno         VARCHAR(64),
  cardtypeid     VARCHAR(16),
  telephone      VARCHAR(32),
  sex            VARCHAR(8),
  nation         VARCHAR(32),
  job            VARCHAR(64),
  address        VARCHAR(256),
  bankterminalno VARCHAR(64),
  amount         VARCHAR(32),
  charge         VARCHAR(32),
  paymode        VARCHAR(32),
  operatorno     VARCHAR(32),
  status         VARCHAR(8),
  uploadstatus   INT NOT NULL DEFAULT 0,
  chargedate     VARCHAR(32),
  datetime       VARCHAR(32),
  KEY ix_card_serial (serial),
  KEY ix_card_terminal (terminalcode)
);

-- A person's documents (photo etc.) recorded when a card is made (RecordPersonDirecInfo); status is the upload
-- status given by the caller ('0' not uploaded). idcardno, openid, persontype and info are for writers that know them.
CREATE TABLE persondirecinfo (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminalcode VARCHAR(64),
  picname      VARCHAR(128),
  name         VARCHAR(64),
  status       VARCHAR(8),
  telephone    VARCHAR(32),
  picbase64    LONGTEXT,
  cardno       VARCHAR(64),
  secrityno    VARCHAR(64),
  idcardno     VARCHAR(32),
  openid       VARCHAR(64),
  persontype   VARCHAR(8),
  info         TEXT,
  datetime     VARCHAR(32)
);

-- Card applications waiting for approval. status: 0 waiting, 1 approved, 2 refused; auditmessage: the reviewer's note.
CREATE TABLE healthcardauthority (
  id            INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminalcode  VARCHAR(64),
  idcardno      VARCHAR(32),
  name          VARCHAR(64),
  message       VARCHAR(512),
  status        INT NOT NULL DEFAULT 0,
  auditmessage  VARCHAR(512),
  datetime      VARCHAR(32),
  auditdatetime VARCHAR(32)
);

-- Reports printed (LogPrintInfo).
CREATE TABLE printinfo (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idcardno     VARCHAR(32),
  reportid     VARCHAR(64),
  type         VARCHAR(32),
  terminalcode VARCHAR(64),
  pages        VARCHAR(16),
  datetime     VARCHAR(32)
);

-- Printer consumables reported by terminals (LogPrintConsumableInfo).
CREATE TABLE printconsumable (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminalcode VARCHAR(64),
  status       VARCHAR(64),
  paper        VARCHAR(64),
  ink          VARCHAR(64),
  datetime     VARCHAR(32)
);

-- Registrations (StartRegister before the HIS call, status '0'; EndRegister after a success, status '1').
CREATE TABLE register (
  serial         VARCHAR(64) NOT NULL PRIMARY KEY,
  terminalcode   VARCHAR(64),
  operatorcode   VARCHAR(64),
  patientname    VARCHAR(64),
  idcardno       VARCHAR(32),
  cardno         VARCHAR(64),
  cardtypeid     VARCHAR(16),
  patientid      VARCHAR(64),
  payamount      VARCHAR(32),
  pactfundamount VARCHAR(32),
  pactselfamount VARCHAR(32),
  selfpayamount  VARCHAR(32),
  status         VARCHAR(8),
  regdate        VARCHAR(32),
  regtype        VARCHAR(32),
  pactno         VARCHAR(32),
  regflow        VARCHAR(64),
  seeno          VARCHAR(32),
  datetime       VARCHAR(32),
  enddatetime    VARCHAR(32)
);

-- Clinic payments (StartPay before the HIS call, status '0'; EndPay after a success, status '1').
CREATE TABLE pay (
  serial         VARCHAR(64) NOT NULL PRIMARY KEY,
  terminalcode   VARCHAR(64),
  operatorcode   VARCHAR(64),
  patientname    VARCHAR(64),
  idcardno       VARCHAR(32),
  cardno         VARCHAR(64),
  cardtypeid     VARCHAR(16),
  patientid      VARCHAR(64),
  payamount      VARCHAR(32),
  pactfundamount VARCHAR(32),
  pactselfamount VARCHAR(32),
  selfpayamount  VARCHAR(32),
  status         VARCHAR(8),
  regflow        VARCHAR(64),
  pactno         VARCHAR(32),
  tranflow       VARCHAR(64),
  datetime       VARCHAR(32),
  enddatetime    VARCHAR(32)
);

-- In-hospital deposits (StartInHospitalDeposit before the HIS call, status '0'; EndInHospitalDeposit after a
-- success with the HIS flow number and the new balance, status '1').
CREATE TABLE inhospitaldeposit (
  serial        VARCHAR(64) NOT NULL PRIMARY KEY,
  terminalcode  VARCHAR(64),
  inpatientflow VARCHAR(64),
  inpatientid   VARCHAR(64),
  idcardno      VARCHAR(32),
  patientname   VARCHAR(64),
  bankserial    VARCHAR(64),
  amount        VARCHAR(32),
  paymodename   VARCHAR(32),
  paybank       VARCHAR(64),
  cashcount     VARCHAR(16),
  status        VARCHAR(8),
  tranflow      VARCHAR(64),
  inbalance     VARCHAR(32),
  datetime      VARCHAR(32),
  enddatetime   VARCHAR(32)
);

-- Ward door screens: room shown by a terminal, its beds, and the nurses of each bed.
CREATE TABLE room (
  roomcode     VARCHAR(32) NOT NULL PRIMARY KEY,
  roomname     VARCHAR(64),
  terminalcode VARCHAR(64)
);
CREATE TABLE bed (
  id       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  roomcode VARCHAR(32),
  bedcode  VARCHAR(32)
);
CREATE TABLE nurse (
  id       VARCHAR(32) NOT NULL PRIMARY KEY,
  deptcode VARCHAR(32)
);
CREATE TABLE nursebed (
  id      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nurseid VARCHAR(32),
  bedid   VARCHAR(32)
);

-- Drug and non-drug items copied from the HIS (drugtype 1 drug, 0 non-drug).
CREATE TABLE info_drug (
  id            INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  drugcode      VARCHAR(64),
  drugname      VARCHAR(128),
  price         VARCHAR(32),
  specification VARCHAR(128),
  factory       VARCHAR(128),
  iput          VARCHAR(64),
  drugtype      VARCHAR(8),
  unit          VARCHAR(32),
  status        VARCHAR(8),
  datetime      VARCHAR(32)
);

-- Guide by body part: parts (fatherpartno empty = top level; sex empty = both) and the departments of a part.
-- source: '' this hospital's data, 'Zalribex' the other data set (the *_Zalribex members).
CREATE TABLE guidebody (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  partno       VARCHAR(32),
  partname     VARCHAR(64),
  fatherpartno VARCHAR(32),
  sex          VARCHAR(8),
  sort         INT NOT NULL DEFAULT 0,
  source       VARCHAR(16) NOT NULL DEFAULT ''
);
CREATE TABLE guidebodydept (
  id       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  partno   VARCHAR(32),
  deptcode VARCHAR(32),
  deptname VARCHAR(64),
  source   VARCHAR(16) NOT NULL DEFAULT ''
);

-- Code lists by type name (GetCodes), e.g. typename 终端类型.
CREATE TABLE codes (
  typename VARCHAR(64) NOT NULL,
  id       VARCHAR(32) NOT NULL,
  name     VARCHAR(128),
  sort     INT NOT NULL DEFAULT 0,
  PRIMARY KEY (typename, id)
);

-- Questionnaires (content is JSON) and the answers uploaded.
CREATE TABLE questionnaire (
  name    VARCHAR(128) NOT NULL PRIMARY KEY,
  content LONGTEXT
);
CREATE TABLE survey (
  id       INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  content  LONGTEXT,
  datetime VARCHAR(32)
);

-- Interface calls of the hospital program (BeginSaveAction / EndSaveAction); trades is JSON.
CREATE TABLE saveaction (
  id          VARCHAR(36) NOT NULL PRIMARY KEY,
  terminalcode VARCHAR(64),
  patientid   VARCHAR(64),
  patientname VARCHAR(64),
  idcardno    VARCHAR(32),
  mobile      VARCHAR(32),
  operationid VARCHAR(64),
  trades      TEXT,
  begintime   VARCHAR(32),
  endtime     VARCHAR(32)
);

-- Clearing sheets uploaded by card dispensers (UploadClear) and their lines.
CREATE TABLE uploadclear (
  id           VARCHAR(64) NOT NULL PRIMARY KEY,
  sn           INT,
  serial       VARCHAR(64),
  terminal     VARCHAR(64),
  operator     VARCHAR(64),
  operatorname VARCHAR(64),
  depositcount INT,
  moneycount   INT,
  amount       DECIMAL(18,2),
  begintime    DATETIME,
  endtime      DATETIME,
  datetime     DATETIME,
  seriallocal  VARCHAR(64),
  cleartime    DATETIME
);
CREATE TABLE uploadcleardetail (
  lineid      INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  clearid     VARCHAR(64),
  id          VARCHAR(64),
  sn          INT,
  clearno     VARCHAR(64),
  cleartime   DATETIME,
  operation   VARCHAR(64),
  serial      VARCHAR(64),
  terminal    VARCHAR(64),
  userid      VARCHAR(64),
  patient     VARCHAR(64),
  card        VARCHAR(64),
  idcard      VARCHAR(32),
  cardtype    VARCHAR(16),
  patientid   VARCHAR(64),
  count       INT,
  amount      DECIMAL(18,2),
  status      INT,
  datetime    DATETIME,
  transflow   VARCHAR(64),
  seriallocal VARCHAR(64)
);

-- BusinessService (pay)
-- Pay orders of every channel (channel: zfb Alipay, wx WeChat, ff Feifan, yl UnionPay); amounts as the
-- channel gives them (WeChat in fen, others in yuan); refund_amount is the sum of successful refunds.
CREATE TABLE qrpay_order (
  id               INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  channel          VARCHAR(8),
  out_trade_no     VARCHAR(64),
  trade_no         VARCHAR(64),
  total_amount     DECIMAL(12,2),
  cash_fee         DECIMAL(12,2),
  refund_amount    DECIMAL(12,2),
  subject          VARCHAR(256),
  body             VARCHAR(256),
  trade_type       VARCHAR(32),
  trade_state      VARCHAR(32),
  trade_state_desc VARCHAR(256),
  pay_type         VARCHAR(8),
  store_id         VARCHAR(64),
  terminal         VARCHAR(64),
  operator_id      VARCHAR(64),
  patient_name     VARCHAR(64),
  idcard           VARCHAR(32),
  patient_id       VARCHAR(64),
  operation        VARCHAR(64),
  seller_name      VARCHAR(64),
  goods_detail     TEXT,
  error_code       VARCHAR(64),
  error_msg        VARCHAR(512),
  response         TEXT,
  pay_time         VARCHAR(32),
  create_time      DATETIME,
  KEY ix_qrpay_order_out_trade_no (out_trade_no),
  KEY ix_qrpay_order_patient (patient_id)
);

-- Refunds of pay orders; result '0' success, '-1' failure, '-2' unknown.
CREATE TABLE qrpay_refund (
  id             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  channel        VARCHAR(8),
  out_trade_no   VARCHAR(64),
  trade_no       VARCHAR(64),
  out_request_no VARCHAR(64),
  refund_id      VARCHAR(64),
  refund_amount  DECIMAL(12,2),
  total_amount   DECIMAL(12,2),
  refund_reason  VARCHAR(256),
  terminal       VARCHAR(64),
  result         VARCHAR(8),
  message        VARCHAR(512),
  create_time    DATETIME,
  KEY ix_qrpay_refund_out_trade_no (out_trade_no)
);

-- Alipay bill lines (the 25 columns of the Alipay detail bill), replaced per bill_date and seller_name.
CREATE TABLE alipay_bill (
  id               INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bill_date        VARCHAR(32),
  seller_name      VARCHAR(64),
  trade_no         VARCHAR(64),
  out_trade_no     VARCHAR(64),
  bus_type         VARCHAR(32),
  subject          VARCHAR(256),
  create_time      VARCHAR(32),
  complete_time    VARCHAR(32),
  store_id         VARCHAR(64),
  store_name       VARCHAR(128),
  operator_id      VARCHAR(64),
  terminal_id      VARCHAR(64),
  buyer_logon_id   VARCHAR(128),
  total_amount     VARCHAR(32),
  receive_amount   VARCHAR(32),
  coupon_amount    VARCHAR(32),
  point_amount     VARCHAR(32),
  discount_amount  VARCHAR(32),
  mdiscount_amount VARCHAR(32),
  conpons_amount   VARCHAR(32),
  conpons_name     VARCHAR(128),
  mcoupon_amount   VARCHAR(32),
  card_amount      VARCHAR(32),
  out_request_no   VARCHAR(64),
  service_charge   VARCHAR(32),
  share_profit     VARCHAR(32),
  body             VARCHAR(512),
  KEY ix_alipay_bill_date (bill_date)
);

-- Bills uploaded to the HIS (the columns of HisClient_XXXX's bill table).
CREATE TABLE hisbills (
  id              VARCHAR(64) NOT NULL PRIMARY KEY,
  TransNO         VARCHAR(64),
  PatientNO       VARCHAR(64),
  PatientName     VARCHAR(64),
  InvoiceNO       VARCHAR(64),
  OutTransNO      VARCHAR(64),
  BankCardNO      VARCHAR(64),
  PosNO           VARCHAR(64),
  OperCode        VARCHAR(64),
  TransDate       DATETIME,
  PayTypeID       VARCHAR(32),
  TotalFee        DECIMAL(12,2),
  BussType        VARCHAR(32),
  OutTransNoSurce VARCHAR(64),
  TermianlCode    VARCHAR(64),
  OperType        VARCHAR(32),
  createdAt       DATETIME,
  updatedAt       DATETIME,
  batch           VARCHAR(64)
);

-- Bill upload messages; status '0' not yet successful, '1' successful.
CREATE TABLE hisbills_log (
  id        VARCHAR(64) NOT NULL PRIMARY KEY,
  createdAt DATETIME,
  input     LONGTEXT,
  output    LONGTEXT,
  ip        VARCHAR(64),
  status    VARCHAR(8)
);

-- BusinessService (base), continued: hospital information and doctors (GetHospital, GetDoctorsList, GetDoctorInfo).
-- isfamous 1: shown in the famous doctors list; regtype 医生特需 / 教授特需 doctors are left out of that list.
CREATE TABLE hospital (
  code         VARCHAR(32) NOT NULL PRIMARY KEY,
  name         VARCHAR(128),
  image        VARCHAR(256),
  introduction TEXT,
  address      VARCHAR(256),
  telephone    VARCHAR(64)
);
CREATE TABLE doctor (
  code         VARCHAR(32) NOT NULL PRIMARY KEY,
  name         VARCHAR(64),
  deptcode     VARCHAR(32),
  title        VARCHAR(64),
  introduction TEXT,
  photo        VARCHAR(256),
  regtype      VARCHAR(32) NOT NULL DEFAULT '',
  isfamous     INT NOT NULL DEFAULT 0,
  sort         INT NOT NULL DEFAULT 0
);

-- Outpatient top-ups and card-issue deposits (type 充值/办卡); status '0' requested, '1' done in the HIS.
CREATE TABLE deposit (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  serial       VARCHAR(64),
  type         VARCHAR(32),
  terminalcode VARCHAR(64),
  patientname  VARCHAR(64),
  cardno       VARCHAR(64),
  idcardno     VARCHAR(32),
  cardtypeid   VARCHAR(32),
  patientid    VARCHAR(64),
  paymode      VARCHAR(32),
  amount       DECIMAL(12,2),
  paycardno    VARCHAR(64),
  input        TEXT,
  status       VARCHAR(8),
  datetime     VARCHAR(32),
  tranflow     VARCHAR(64),
  enddatetime  DATETIME,
  created      DATETIME DEFAULT CURRENT_TIMESTAMP,
  KEY ix_deposit_serial (serial)
);

-- Registration cancellations; status '0' requested, '1' answered by the HIS.
CREATE TABLE cancelreg (
  id             INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  regflow        VARCHAR(64),
  terminalcode   VARCHAR(64),
  opercode       VARCHAR(64),
  patientname    VARCHAR(64),
  idcardno       VARCHAR(32),
  cardno         VARCHAR(64),
  cardtypeid     VARCHAR(32),
  patientid      VARCHAR(64),
  payamount      VARCHAR(32),
  pactfundamount VARCHAR(32),
  pactselfamount VARCHAR(32),
  selfpayamount  VARCHAR(32),
  status         VARCHAR(8),
  regdate        VARCHAR(32),
  regtype        VARCHAR(32),
  seeno          VARCHAR(32),
  tranflow       VARCHAR(64),
  datetime       DATETIME,
  enddatetime    DATETIME,
  KEY ix_cancelreg_regflow (regflow)
);

-- WeChat bill lines (by the column names of the WeChat bill header), replaced per bill_date and seller_name.
CREATE TABLE wechat_bill (
  id                   INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bill_date            VARCHAR(32),
  seller_name          VARCHAR(64),
  trade_time           VARCHAR(32),
  appid                VARCHAR(64),
  mch_id               VARCHAR(64),
  sub_mch_id           VARCHAR(64),
  device_info          VARCHAR(64),
  transaction_id       VARCHAR(64),
  out_trade_no         VARCHAR(64),
  openid               VARCHAR(128),
  trade_type           VARCHAR(32),
  trade_state          VARCHAR(32),
  bank_type            VARCHAR(64),
  fee_type             VARCHAR(16),
  settlement_total_fee VARCHAR(32),
  coupon_fee           VARCHAR(32),
  refund_id            VARCHAR(64),
  out_refund_no        VARCHAR(64),
  refund_fee           VARCHAR(32),
  refund_status        VARCHAR(32),
  body                 VARCHAR(512),
  attach               VARCHAR(512),
  poundage             VARCHAR(32),
  poundage_rate        VARCHAR(32),
  total_fee            VARCHAR(32),
  KEY ix_wechat_bill_date (bill_date)
);

-- UnionPay bill lines, kept as the text of the line (line_no counts from 1), replaced per bill_date and seller_name.
CREATE TABLE chinaunipay_bill (
  id          INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bill_date   VARCHAR(32),
  seller_name VARCHAR(64),
  line_no     INT,
  content     TEXT,
  KEY ix_chinaunipay_bill_date (bill_date)
);

-- Cash box clearings of a terminal (ClearNoteBox): count and amount of the cash records in (begintime, endtime].
CREATE TABLE noteboxclear (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminalcode VARCHAR(64),
  operatorcode VARCHAR(32),
  operatorname VARCHAR(64),
  begintime    DATETIME,
  endtime      DATETIME,
  count        INT,
  amount       DECIMAL(12,2),
  datetime     DATETIME,
  KEY ix_noteboxclear_terminal (terminalcode)
);

-- Online bindings: the default patient of an openid (OnlineSetCardInfoToDefalut); 1 default.
ALTER TABLE persondirecinfo ADD COLUMN isdefault INT NOT NULL DEFAULT 0;

-- Online pay business records (SaveOnlineBizInfo / UpdateBizInfo); paystatus, hisstatus: 0 no, 1 yes.
CREATE TABLE bizinfo (
  bizid     VARCHAR(64) NOT NULL PRIMARY KEY,
  bizno     VARCHAR(64),
  body      TEXT,
  paystatus INT NOT NULL DEFAULT 0,
  hisstatus INT NOT NULL DEFAULT 0,
  createat  DATETIME,
  updateat  DATETIME,
  KEY ix_bizinfo_bizno (bizno)
);

-- Records for the active pay query (SaveBizInfoTemp); times are the caller's text; dealstatus: 0 open, 1 dealt with.
CREATE TABLE bizinfotemp (
  bizid      VARCHAR(64) NOT NULL PRIMARY KEY,
  bizno      VARCHAR(64),
  body       TEXT,
  paystatus  INT NOT NULL DEFAULT 0,
  hisstatus  INT NOT NULL DEFAULT 0,
  createat   VARCHAR(32),
  updateat   VARCHAR(32),
  sw001      VARCHAR(64),
  sw002      VARCHAR(64),
  sw003      VARCHAR(8),
  dealstatus INT NOT NULL DEFAULT 0
);

-- Virtual cards bound to a card number; virtualcardno is id padded to 10 digits; status 1 valid.
CREATE TABLE virtualcard (
  id            INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  virtualcardno VARCHAR(32),
  cardno        VARCHAR(64),
  idcardname    VARCHAR(64),
  idcardno      VARCHAR(32),
  telno         VARCHAR(32),
  status        INT NOT NULL DEFAULT 1,
  datetime      DATETIME,
  KEY ix_virtualcard_cardno (cardno)
);

-- Satisfaction questionnaires: questions by questionnaire name (type 1 text, 2 single, 3 multiple choice) and the answers
-- submitted (one submitid per submission).
CREATE TABLE satisfaction_question (
  id         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  saname     VARCHAR(128),
  questionsn VARCHAR(32),
  type       VARCHAR(8),
  question   VARCHAR(512),
  option1    VARCHAR(256),
  option2    VARCHAR(256),
  option3    VARCHAR(256),
  option4    VARCHAR(256),
  sort       INT NOT NULL DEFAULT 0
);
CREATE TABLE satisfaction_answer (
  id         INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  submitid   VARCHAR(64),
  questionsn VARCHAR(32),
  answer     TEXT,
  datetime   DATETIME
);

-- Device faults reported by terminals (SaveExceptionDevice); values as the terminal sends them.
CREATE TABLE exceptiondevice (
  id           INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminalcode VARCHAR(64),
  devicename   VARCHAR(64),
  reason       VARCHAR(512),
  starttime    VARCHAR(32),
  endtime      VARCHAR(32),
  status       VARCHAR(32),
  times        VARCHAR(16),
  inspectionid VARCHAR(64),
  datetime     DATETIME
);

-- Accompany cards (BusinessService.BindAccompanyCard …): one binding per in-patient
CREATE TABLE accompanycard (
  inpatientid VARCHAR(64) NOT NULL PRIMARY KEY,
  cardno      VARCHAR(64),
  name        VARCHAR(64),
  idcardno    VARCHAR(32),
  phone       VARCHAR(32),
  state       VARCHAR(8),
  bindtime    VARCHAR(32)
);

-- BusinessService (integrate)
-- Mobile medical insurance pay log (QueryMobileCityCareLog, by bizno): the raw input and output of each interface call;
-- payautono and payuserinfo are written after the payment succeeds.
CREATE TABLE mobilecitycarelog (
  id                INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bizno             VARCHAR(64),
  body              TEXT,
  payautono         VARCHAR(64),
  payuserinfo       TEXT,
  c11009input       TEXT,
  c11009output      TEXT,
  c6201input        TEXT,
  c6201outputsecret TEXT,
  c6201outputdata   TEXT,
  c6202input        TEXT,
  c6202outputsecret TEXT,
  c6202outputdata   TEXT,
  c_sw001           VARCHAR(64),
  c_sw002           VARCHAR(64),
  c_sw003           VARCHAR(64),
  c_sw004           VARCHAR(64),
  c_sw005           VARCHAR(64),
  KEY ix_mobilecitycarelog_bizno (bizno)
);

-- BusinessService (window)
-- Refund requests of the window refund service (Refund.asmx): one row per request with its outcome text.
CREATE TABLE refund_request (
  id            INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  out_trade_no  VARCHAR(64),
  trade_no      VARCHAR(64),
  total_fee     VARCHAR(32),
  refund_fee    VARCHAR(32),
  type          VARCHAR(32),
  return_result VARCHAR(512),
  create_time   DATETIME,
  KEY ix_refund_request_out_trade_no (out_trade_no)
);
