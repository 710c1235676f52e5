-- A small sample site for drarator.sql: one direct TCP/IP comm method on 127.0.0.1 and one device per
-- meter model, each on its own port (5021/5022/5023, where a Modbus device stand-in can listen).
-- Load after the schema: mariadb -u root < sql/sample-site.sql
USE drarator;

INSERT IGNORE INTO `sysnodehierarchy` (`NodeGUID`, `ParentNodeGUID`, `NodeName`, `NodeType`, `NodeDesc`, `NodePath`, `SysFlag`, `NodePathName`, `REC_CREATOR`, `REC_CREDATE`) VALUES
  ('NODE-SITE', NULL, 'Site', 'Area', 'Sample site', 'NODE-SITE', 0, 'Site', 'system', NOW());

-- CommType is a CommunicationTypes name (Tcpip for TCP/IP, Serial for a serial port).
INSERT IGNORE INTO `commmethod` (`CommGUID`, `CommName`, `CommType`, `BaudRate`, `COMPort`, `ParityBit`, `StopBit`, `IPAddr`, `PortNo`, `DirectIP`, `REC_CREATOR`, `REC_CREDATE`) VALUES
  ('COMM-DIRECT-TCP', 'DIRECT-TCP', 'Tcpip', NULL, NULL, NULL, NULL, '127.0.0.1', 502, 1, 'system', NOW());

INSERT IGNORE INTO `deviceinfo` (`DeviceID`, `DeviceName`, `DeviceDesc`, `DeviceModelCode`, `DeviceAddr`, `AllowCalibrate`, `CalibrationReminderDays`, `Active`, `CommGUID`, `NodeGUID`, `DeviceTimeOut`, `UsedDeviceTimeOut`, `IPAddr`, `PortNo`, `AllowCurrLeakSetting`, `Threshold_IL0`, `Threshold_IL1_2_3`, `Threshold_LeakageCurr`, `RecTableName`, `REC_CREATOR`, `REC_CREDATE`) VALUES
  ('DEV-DPM680-1', 'DPM680-1', 'Sample DPM680 meter', 'DPM680', 1, 0, 1, 1, 'COMM-DIRECT-TCP', 'NODE-SITE', 1000, 0, '127.0.0.1', 5021, 0, 0, 0, 0, 'rc_dpm680_1', 'system', NOW()),
  ('DEV-DPM380-1', 'DPM380-1', 'Sample DPM380 meter', 'DPM380', 1, 0, 1, 1, 'COMM-DIRECT-TCP', 'NODE-SITE', 1000, 0, '127.0.0.1', 5022, 0, 0, 0, 0, 'rc_dpm380_1', 'system', NOW()),
  ('DEV-DM38-1', 'DM38-1', 'Sample DM38 meter', 'DM38', 1, 0, 1, 1, 'COMM-DIRECT-TCP', 'NODE-SITE', 1000, 0, '127.0.0.1', 5023, 0, 0, 0, 0, 'rc_dm38_1', 'system', NOW());
