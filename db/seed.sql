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
