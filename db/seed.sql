-- Rows for tries and tests, loaded once after schema.sql.
INSERT INTO terminal (address, code, number, position, type, idcard_status, idcard_status_info,
  newcard_status, newcard_status_info, readcard_status, readcard_status_info, cashbox_status,
  cashbox_status_info, bankcard_status, bankcard_status_info, keyboard_status, keyboard_status_info,
  tradeprinter_status, tradeprinter_status_info, docprinter_status, docprinter_status_info, status,
  datetime, devicestatus, position_main, institutionID, terminalType, terminalTypeId)
VALUES
  ('127.0.0.1', 'T0001', 'ZZJ001', '门诊大厅一楼', 'ZZJ', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '',
   1, '2024-01-01 08:00:00', '', '总院', '1', '自助机', '1'),
  ('127.0.0.1', 'T0002', 'ZZJ002', '住院部二楼', 'ZZJ', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '',
   1, '2024-01-01 08:00:00', '', '总院', '1', '自助机', '1'),
  ('127.0.0.1', 'T0009', 'ZZJ009', '已停用', 'ZZJ', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '', 0, '',
   0, '2024-01-01 08:00:00', '', '总院', '1', '自助机', '1');

INSERT INTO advertisement (filename, path, datetime, [order]) VALUES
  ('welcome.jpg', 'welcome.jpg', '2024-01-02 09:00:00', 2),
  ('guide.mp4', 'guide.mp4', '2024-01-03 10:30:00', 1);

-- Ward door screen (GetHospitalRoomInfo): terminal T0002 hangs at room 0301-01 of department 0301,
-- whose beds 0101 and 0102 are the HIS stand-in's beds of stays ZY0001 and ZY0004.
INSERT INTO room (roomcode, roomname, terminalcode) VALUES ('0301-01', '心内科一病室', 'T0002');
INSERT INTO bed (id, roomcode, bedcode) VALUES (1, '0301-01', '0101'), (2, '0301-01', '0102');
INSERT INTO nurse (id, deptcode) VALUES ('N0301', '0301');
INSERT INTO nursebed (nurseid, bedid) VALUES ('N0301', '1'), ('N0301', '2');
