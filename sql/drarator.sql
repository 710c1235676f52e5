-- Schema of the FenneLix site database `drarator` (MySQL / MariaDB), as the XPO classes in
-- Database/DraraTor map it: table = class name in lower case, column = property name,
-- a reference column holds the referenced object's key. Re-running it keeps existing rows.
-- Load: mariadb -u root < sql/drarator.sql

CREATE DATABASE IF NOT EXISTS drarator CHARACTER SET utf8mb4;
USE drarator;

CREATE TABLE IF NOT EXISTS `appsetting` (
  `GUID` VARCHAR(50) NOT NULL,
  `UserLoginID` VARCHAR(50) NULL,
  `SettingCode` VARCHAR(50) NULL,
  `SettingValue` LONGTEXT NULL,
  `SettingDesc` VARCHAR(300) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`GUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `commmethod` (
  `CommGUID` VARCHAR(50) NOT NULL,
  `CommName` VARCHAR(100) NULL,
  `CommType` VARCHAR(50) NULL,
  `BaudRate` VARCHAR(50) NULL,
  `COMPort` VARCHAR(50) NULL,
  `ParityBit` VARCHAR(50) NULL,
  `StopBit` VARCHAR(50) NULL,
  `IPAddr` VARCHAR(15) NULL,
  `PortNo` INT NULL,
  `DirectIP` SMALLINT NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`CommGUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `commmethoddevice` (
  `GUID` VARCHAR(50) NOT NULL,
  `CommGUID` VARCHAR(50) NULL,
  `DeviceID` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`GUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `devicecommalert` (
  `AlertID` VARCHAR(50) NOT NULL,
  `DeviceID` VARCHAR(50) NULL,
  `AlertStatusID` VARCHAR(50) NULL,
  `TimeStamp` DATETIME NULL,
  `Comments` VARCHAR(2000) NULL,
  `IsRead` SMALLINT NULL,
  `IsArchived` SMALLINT NULL,
  `IsSMSSend` SMALLINT NULL,
  `IsEmailSend` SMALLINT NULL,
  `Processed` SMALLINT NULL DEFAULT 0,
  `ErrorMessage` VARCHAR(500) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`AlertID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `devicegroup` (
  `DeviceGrpCode` VARCHAR(50) NOT NULL,
  `DeviceGrpName` VARCHAR(100) NULL,
  `DeviceGrpDesc` VARCHAR(300) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`DeviceGrpCode`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `deviceinfo` (
  `DeviceID` VARCHAR(50) NOT NULL,
  `DeviceName` VARCHAR(100) NULL,
  `DeviceDesc` VARCHAR(300) NULL,
  `DeviceModelCode` VARCHAR(50) NULL,
  `DeviceAddr` SMALLINT NULL,
  `NextCalibrateDate` DATETIME NULL,
  `AllowCalibrate` SMALLINT NULL DEFAULT 0,
  `CalibrationReminderDays` SMALLINT NULL DEFAULT 1,
  `Active` SMALLINT NULL,
  `CommGUID` VARCHAR(50) NULL,
  `NodeGUID` VARCHAR(50) NULL,
  `DeviceTimeOut` SMALLINT NULL,
  `UsedDeviceTimeOut` SMALLINT NULL,
  `IPAddr` VARCHAR(15) NULL,
  `PortNo` INT NULL,
  `AllowCurrLeakSetting` INT NULL,
  `Threshold_IL0` DECIMAL(28,8) NULL,
  `Threshold_IL1_2_3` DECIMAL(28,8) NULL,
  `Threshold_LeakageCurr` DECIMAL(28,8) NULL,
  `RecTableName` VARCHAR(100) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`DeviceID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `devicemodel` (
  `DeviceModelCode` VARCHAR(50) NOT NULL,
  `DeviceModelName` VARCHAR(100) NULL,
  `DeviceModelDesc` VARCHAR(300) NULL,
  `DeviceGrpCode` VARCHAR(50) NULL,
  `DeviceConfigXML` LONGTEXT NULL,
  `DeviceProtocol` VARCHAR(300) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`DeviceModelCode`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `devicemodeluilayout` (
  `LayoutID` VARCHAR(50) NOT NULL,
  `LayoutItemName` VARCHAR(100) NULL,
  `LayoutItemType` VARCHAR(100) NULL,
  `DeviceModelCode` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`LayoutID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `deviceparamalert` (
  `AlertID` VARCHAR(50) NOT NULL,
  `DeviceID` VARCHAR(50) NULL,
  `TimeStamp` DATETIME NULL,
  `Comments` VARCHAR(2000) NULL,
  `IsRead` SMALLINT NULL,
  `IsArchived` SMALLINT NULL,
  `IsSMSSend` SMALLINT NULL,
  `IsEmailSend` SMALLINT NULL,
  `Processed` SMALLINT NULL,
  `ErrorMessage` VARCHAR(500) NULL,
  `ParameterDisplayMember` VARCHAR(200) NULL,
  `ParameterValueMember` VARCHAR(200) NULL,
  `CheckValue` DECIMAL(28,8) NULL,
  `ResultValue` DECIMAL(28,8) NULL,
  `LastDetectedDateTime` DATETIME NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`AlertID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `drawdiagram` (
  `DrawingID` VARCHAR(50) NOT NULL,
  `NodeGUID` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`DrawingID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `energycompsetting` (
  `RptGUID` VARCHAR(50) NOT NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`RptGUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `groupinfodevice` (
  `GUID` VARCHAR(50) NOT NULL,
  `DeviceID` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`GUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `modbusregister` (
  `RegisterID` VARCHAR(50) NOT NULL,
  `DeviceModelCode` VARCHAR(50) NULL,
  `RegisterType` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`RegisterID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `paramalertsetting` (
  `ParamSettingGUID` VARCHAR(50) NOT NULL,
  `DeviceGrpCode` VARCHAR(50) NULL,
  `DeviceModelCode` VARCHAR(50) NULL,
  `ParameterValueMember` VARCHAR(200) NULL,
  `CheckType` VARCHAR(50) NULL,
  `Value1` DECIMAL(28,8) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`ParamSettingGUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `relayalarmalert` (
  `AlertID` VARCHAR(50) NOT NULL,
  `DeviceID` VARCHAR(50) NULL,
  `AlertStatusID` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`AlertID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysaccessgrantrole` (
  `GUID` VARCHAR(50) NOT NULL,
  `RoleID` VARCHAR(50) NULL,
  `AccessCode` VARCHAR(50) NULL,
  `ModuleCode` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`GUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysaccesslevel` (
  `AccessCode` VARCHAR(50) NOT NULL,
  `AccessDesc` VARCHAR(100) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`AccessCode`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysalertstatus` (
  `AlertStatusID` VARCHAR(50) NOT NULL,
  `Description` VARCHAR(300) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`AlertStatusID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysdropdownparam` (
  `DeviceModelCode` VARCHAR(50) NOT NULL,
  `DropDownCode` VARCHAR(50) NOT NULL,
  `DropDownValue` VARCHAR(100) NOT NULL,
  `DisplayName` VARCHAR(100) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`DeviceModelCode`, `DropDownCode`, `DropDownValue`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysmodule` (
  `ModuleCode` VARCHAR(50) NOT NULL,
  `ModuleDesc` VARCHAR(100) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`ModuleCode`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysnodehierarchy` (
  `NodeGUID` VARCHAR(50) NOT NULL,
  `ParentNodeGUID` VARCHAR(50) NULL,
  `NodeName` VARCHAR(100) NULL,
  `NodeType` VARCHAR(100) NULL,
  `NodeDesc` VARCHAR(300) NULL,
  `NodePath` VARCHAR(2000) NULL,
  `DeviceID` VARCHAR(50) NULL,
  `ImageIndex` DECIMAL(28,8) NULL,
  `SysFlag` SMALLINT NULL,
  `NodePathName` VARCHAR(2000) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`NodeGUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysregistertype` (
  `RegisterType` VARCHAR(50) NOT NULL,
  `RegisterDesc` VARCHAR(300) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`RegisterType`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysrole` (
  `RoleID` VARCHAR(50) NOT NULL,
  `RoleName` VARCHAR(100) NULL,
  `IsDeviceConfigurable` SMALLINT NULL DEFAULT 0,
  `SysFlag` SMALLINT NULL,
  `Remarks` VARCHAR(2000) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`RoleID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `syssetting` (
  `SettingCode` VARCHAR(50) NOT NULL,
  `SettingValue` VARCHAR(50) NULL,
  `SettingDesc` VARCHAR(300) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`SettingCode`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysuser` (
  `UserLoginID` VARCHAR(50) NOT NULL,
  `UserName` VARCHAR(100) NULL,
  `UserPassword` VARCHAR(100) NULL,
  `MobileNumber` VARCHAR(15) NULL,
  `EmailAddress` VARCHAR(50) NULL,
  `SysFlag` SMALLINT NULL,
  `PhotoImage` LONGBLOB NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`UserLoginID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `sysuserrole` (
  `GUID` VARCHAR(50) NOT NULL,
  `UserLoginID` VARCHAR(50) NULL,
  `RoleID` VARCHAR(50) NULL,
  `SysFlag` SMALLINT NULL DEFAULT 0,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`GUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `tariffinfo` (
  `TariffGUID` VARCHAR(50) NOT NULL,
  `RptGUID` VARCHAR(50) NULL,
  `TariffName` VARCHAR(200) NULL,
  `StartTime` DATETIME NULL,
  `EndTime` DATETIME NULL,
  `Rate` DECIMAL(28,8) NULL,
  `Color` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`TariffGUID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `trenddashboard` (
  `DashboardID` VARCHAR(50) NOT NULL,
  `DatabaseType` VARCHAR(50) NULL,
  `DeviceID` VARCHAR(50) NULL,
  `UserLoginID` VARCHAR(50) NULL,
  `ShowVariables` VARCHAR(1000) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`DashboardID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `trendreport` (
  `ReportID` VARCHAR(50) NOT NULL,
  `ReportName` VARCHAR(300) NULL,
  `AssemblyName` VARCHAR(300) NULL,
  `ClassName` VARCHAR(300) NULL,
  `StartMsgXML` VARCHAR(300) NULL,
  `DeviceGrpCode` VARCHAR(50) NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`ReportID`)
) ENGINE=InnoDB;

CREATE TABLE IF NOT EXISTS `trendreportconnecteddevices` (
  `ReportID` VARCHAR(50) NOT NULL,
  `DeviceID` VARCHAR(50) NOT NULL,
  `REC_REVISOR` VARCHAR(100) NULL,
  `REC_CREATOR` VARCHAR(100) NULL,
  `REC_CREDATE` DATETIME NULL,
  `REC_REVDATE` DATETIME NULL,
  PRIMARY KEY (`ReportID`, `DeviceID`)
) ENGINE=InnoDB;

-- No XPO class: the devices a ParamAlertSetting applies to (read by SensorTempDataHelper).
CREATE TABLE IF NOT EXISTS `paramalertdevices` (
  `ParamSettingGUID` VARCHAR(50) NOT NULL,
  `DeviceID` VARCHAR(50) NOT NULL,
  PRIMARY KEY (`ParamSettingGUID`, `DeviceID`)
) ENGINE=InnoDB;

-- Reference rows ------------------------------------------------------------------------------

INSERT IGNORE INTO `devicegroup` (`DeviceGrpCode`, `DeviceGrpName`, `DeviceGrpDesc`, `REC_CREATOR`, `REC_CREDATE`) VALUES
  ('METER', 'Power Meter', 'Power meters', 'system', NOW()),
  ('PFR', 'Power Factor Regulator', 'Power factor regulators', 'system', NOW());

-- Model codes: the meters by name; the 80NX PFR by CommonConstant.X80.
INSERT IGNORE INTO `devicemodel` (`DeviceModelCode`, `DeviceModelName`, `DeviceModelDesc`, `DeviceGrpCode`, `DeviceProtocol`, `REC_CREATOR`, `REC_CREDATE`) VALUES
  ('DPM680', 'DPM680', 'DPM680 power meter', 'METER', 'Modbus', 'system', NOW()),
  ('DPM380', 'DPM380', 'DPM380 power meter', 'METER', 'Modbus', 'system', NOW()),
  ('DM38', 'DM38', 'DM38 power meter', 'METER', 'Modbus', 'system', NOW()),
  ('X80', '80NX', '80NX power factor regulator', 'PFR', 'Modbus', 'system', NOW());

-- Drop-down lists: UcDPM380.LoadDropDownsParam reads model DPM380 (PT/CT primary and secondary);
-- UcDPM680.LoadDropDownsParam reads EM220 (CT_SECONDARY) and EM312 (demand intervals); the DM38
-- panel reads DM38 CT_PRIMARY. DropDownValue must be numeric (the panels sort by Convert.ToInt32).
INSERT IGNORE INTO `sysdropdownparam` (`DeviceModelCode`, `DropDownCode`, `DropDownValue`, `DisplayName`, `REC_CREATOR`, `REC_CREDATE`) VALUES
  ('DPM380', 'PT_PRIMARY', '100', '100', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '110', '110', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '120', '120', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '220', '220', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '230', '230', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '240', '240', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '380', '380', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '400', '400', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '415', '415', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '440', '440', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '480', '480', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '690', '690', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '1000', '1000', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '3300', '3300', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '6600', '6600', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '11000', '11000', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '22000', '22000', 'system', NOW()),
  ('DPM380', 'PT_PRIMARY', '33000', '33000', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '100', '100', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '110', '110', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '120', '120', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '220', '220', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '230', '230', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '240', '240', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '380', '380', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '400', '400', 'system', NOW()),
  ('DPM380', 'PT_SECONDARY', '415', '415', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '5', '5', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '10', '10', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '15', '15', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '20', '20', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '25', '25', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '30', '30', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '40', '40', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '50', '50', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '60', '60', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '75', '75', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '100', '100', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '150', '150', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '200', '200', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '250', '250', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '300', '300', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '400', '400', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '500', '500', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '600', '600', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '750', '750', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '800', '800', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '1000', '1000', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '1200', '1200', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '1500', '1500', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '1600', '1600', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '2000', '2000', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '2500', '2500', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '3000', '3000', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '4000', '4000', 'system', NOW()),
  ('DPM380', 'CT_PRIMARY', '5000', '5000', 'system', NOW()),
  ('DPM380', 'CT_SECONDARY', '1', '1', 'system', NOW()),
  ('DPM380', 'CT_SECONDARY', '5', '5', 'system', NOW()),
  ('EM220', 'CT_SECONDARY', '1', '1', 'system', NOW()),
  ('EM220', 'CT_SECONDARY', '5', '5', 'system', NOW()),
  ('EM312', 'POWER_DEMAND_INTERVAL', '5', '5', 'system', NOW()),
  ('EM312', 'POWER_DEMAND_INTERVAL', '10', '10', 'system', NOW()),
  ('EM312', 'POWER_DEMAND_INTERVAL', '15', '15', 'system', NOW()),
  ('EM312', 'POWER_DEMAND_INTERVAL', '20', '20', 'system', NOW()),
  ('EM312', 'POWER_DEMAND_INTERVAL', '30', '30', 'system', NOW()),
  ('EM312', 'POWER_DEMAND_INTERVAL', '60', '60', 'system', NOW()),
  ('EM312', 'CURRENT_DEMAND_INTERVAL', '5', '5', 'system', NOW()),
  ('EM312', 'CURRENT_DEMAND_INTERVAL', '10', '10', 'system', NOW()),
  ('EM312', 'CURRENT_DEMAND_INTERVAL', '15', '15', 'system', NOW()),
  ('EM312', 'CURRENT_DEMAND_INTERVAL', '20', '20', 'system', NOW()),
  ('EM312', 'CURRENT_DEMAND_INTERVAL', '30', '30', 'system', NOW()),
  ('EM312', 'CURRENT_DEMAND_INTERVAL', '60', '60', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '5', '5', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '10', '10', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '15', '15', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '20', '20', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '25', '25', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '30', '30', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '40', '40', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '50', '50', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '60', '60', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '75', '75', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '100', '100', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '150', '150', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '200', '200', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '250', '250', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '300', '300', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '400', '400', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '500', '500', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '600', '600', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '750', '750', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '800', '800', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '1000', '1000', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '1200', '1200', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '1500', '1500', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '1600', '1600', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '2000', '2000', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '2500', '2500', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '3000', '3000', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '4000', '4000', 'system', NOW()),
  ('DM38', 'CT_PRIMARY', '5000', '5000', 'system', NOW());

-- ThreeValuesLib: one app setting per model (no user), value in the form of
-- CommonConstant.APP_SETTING_DIAGRAN_DEVICE_THREE_VALUES_LIB_VALUE; valueMember names a JsonObjMeterStatus field.
INSERT IGNORE INTO `appsetting` (`GUID`, `UserLoginID`, `SettingCode`, `SettingValue`, `SettingDesc`, `REC_CREATOR`, `REC_CREDATE`) VALUES
  ('ThreeValuesLib-DPM680', NULL, 'ThreeValuesLib', '<Model code="DPM680"><Image visible="false" /><Value1 visible="true" title="Voltage" valueMember="VoltageV1" divided="1" toString="{0} V" /><Value2 visible="true" title="Current" valueMember="CurrentL1" divided="1" toString="{0} A" /><Value3 visible="true" title="Power" valueMember="TotalRealPower" divided="1" toString="{0} W" /></Model>', 'Display setting with 3 values - [DPM680]', 'system', NOW()),
  ('ThreeValuesLib-DPM380', NULL, 'ThreeValuesLib', '<Model code="DPM380"><Image visible="false" /><Value1 visible="true" title="Voltage" valueMember="VoltageV1" divided="1" toString="{0} V" /><Value2 visible="true" title="Current" valueMember="CurrentL1" divided="1" toString="{0} A" /><Value3 visible="true" title="Power" valueMember="TotalRealPower" divided="1" toString="{0} W" /></Model>', 'Display setting with 3 values - [DPM380]', 'system', NOW()),
  ('ThreeValuesLib-DM38', NULL, 'ThreeValuesLib', '<Model code="DM38"><Image visible="false" /><Value1 visible="true" title="Voltage" valueMember="VoltageV1" divided="1" toString="{0} V" /><Value2 visible="true" title="Current" valueMember="CurrentL1" divided="1" toString="{0} A" /><Value3 visible="true" title="Power" valueMember="TotalRealPower" divided="1" toString="{0} W" /></Model>', 'Display setting with 3 values - [DM38]', 'system', NOW()),
  ('ThreeValuesLib-X80', NULL, 'ThreeValuesLib', '<Model code="X80"><Image visible="false" /><Value1 visible="true" title="" valueMember="" divided="0" toString="" /><Value2 visible="true" title="" valueMember="" divided="0" toString="" /><Value3 visible="true" title="" valueMember="" divided="0" toString="" /></Model>', 'Display setting with 3 values - [X80]', 'system', NOW());
