-- STR.mdb: the transaction tables and the users; the program copies it to VoMPR.mdb on first run.
CREATE TABLE tblVOmember(VOMemerID INTEGER, VOCode INTEGER, GroupCode INTEGER, memberID INTEGER, Group_Name TEXT,
  Father_hasbandName TEXT, GropMemberName TEXT, Grop_of_officerPostName TEXT, PhoneNo TEXT, DateofJoin DATETIME, Status TEXT,
  statecode TEXT, Districtcode TEXT, Blockcode TEXT, Clustercode TEXT, Villagecode TEXT, VLFCode TEXT, CLFCode TEXT, BLFCode TEXT);
CREATE TABLE tblVOBankBalanceDetail(VOCode INTEGER, MeetingNo INTEGER, Month_ INTEGER, Year_ INTEGER, Amount DOUBLE);
CREATE TABLE tblVOCashInHandDetail(VOCode INTEGER, MeetingNo INTEGER, Month_ INTEGER, Year_ INTEGER, Amount DOUBLE);
CREATE TABLE tblVoLoanDetail(VOCode INTEGER, GroupCode INTEGER, MeetingNo INTEGER, MeetingDate DATETIME, LoanNo INTEGER,
  LoanAmt DOUBLE, LoanInterest DOUBLE, PurposeID INTEGER, NoOfInstallment INTEGER, FlagLoanComplete BIT, FlagIsOnline TEXT,
  CompFlag_MtgNo INTEGER);
CREATE TABLE tblVOLoanRepaymentDetail(VOCode INTEGER, GroupCode INTEGER, MeetingNo INTEGER, LoanNo INTEGER, RepaymentDate DATETIME,
  LoanDemandAmt DOUBLE, LoanDemandInterest DOUBLE, LoanDisbursementAmt DOUBLE, LoanDisbursementInterest DOUBLE,
  FlagLoanComplete BIT, Prepayment DOUBLE);
CREATE TABLE tblVOMeeting(StateCode TEXT, DistrictCode TEXT, BlockCode TEXT, ClusterCode TEXT, VillageCode TEXT, VOCode INTEGER,
  MeetingNo INTEGER, MeetingDate DATETIME, Meeting_Month INTEGER, Meeting_Year INTEGER, FlagOpen TEXT, FlagClose INTEGER,
  FlagExport BIT, CreatedOn DATETIME, CreatedBy TEXT, ModifiedOn DATETIME, ModifiedBy TEXT, ModificationNo INTEGER,
  TotalNoSHG INTEGER, PresentSHG INTEGER, OpBal DOUBLE, ClBal DOUBLE, TotalMeetingHeld INTEGER);
CREATE TABLE tblVOMeetingDetail(VOCode INTEGER, GroupCode INTEGER, MeetingNo INTEGER, SHGPresentMemberNo INTEGER, MemberFee DOUBLE,
  MemberMonthlySaving DOUBLE, LoanDemandAmt DOUBLE, LoanDemandInterest DOUBLE, LoanDisbursementAmt DOUBLE,
  LoanDisbursementInterest DOUBLE, PaymentHeadID INTEGER, PaymentInterestRate DOUBLE, PaymentAmount DOUBLE,
  NoOfInstallment INTEGER, GradingNumber INTEGER);
CREATE TABLE tblVOPaymentAmountDetail(VOCode INTEGER, MeetingNo INTEGER, MeetingDate DATETIME, MemberFeeAmt DOUBLE,
  MonthlySavingAmt DOUBLE, ShareCapitalAmt DOUBLE, ServiceChargeAmt DOUBLE, PrincipalAmt DOUBLE, InterestAmt DOUBLE,
  PenaltyAmt DOUBLE, OfficeRentAmt DOUBLE, CadrePaymentHead1 TEXT, CadrePaymentHead1Amt DOUBLE, CadrePaymentHead2 TEXT,
  CadrePaymentHead2Amt DOUBLE, CadrePaymentHead3 TEXT, CadrePaymentHead3Amt DOUBLE, CadrePaymentHead4 TEXT,
  CadrePaymentHead4Amt DOUBLE, CadrePaymentHead5 TEXT, CadrePaymentHead5Amt DOUBLE, TrainingCapacityBuildingAmt DOUBLE,
  TravelAllowanceAmt DOUBLE, StationeryExpenseAmt DOUBLE, MeetingExpenseAmt DOUBLE, BankFeeAmt DOUBLE, LoanPaymentAmt DOUBLE,
  OtherPaymentHead1 TEXT, OtherPaymentHead1Amt DOUBLE, OtherPaymentHead2 TEXT, OtherPaymentHead2Amt DOUBLE,
  OtherPaymentHead3 TEXT, OtherPaymentHead3Amt DOUBLE);
CREATE TABLE tblVOProcurementAmountDetail(VOCode INTEGER, MeetingNo INTEGER, MeetingDate DATETIME, ProcurementItemHeaderID INTEGER,
  Amount DOUBLE, ProcurementItemType TEXT, OrderNo TEXT, OrderDate DATETIME, ProcurementOtherItemName TEXT);
CREATE TABLE tblVOReceivedAmountDetail(VOCode INTEGER, MeetingNo INTEGER, MeetingDate DATETIME, MonthlySavingAmt DOUBLE,
  ShareCapitalAmt DOUBLE, MemberFeeAmt DOUBLE, ServiceChargeAmt DOUBLE, PrincipalAmt DOUBLE, InterestAmt DOUBLE, PenaltyAmt DOUBLE,
  HRF_VRFAmt DOUBLE, CR_CIF_ReceiptAmt DOUBLE, GrantAmt DOUBLE, ManagementCoastAmt DOUBLE, BankInterestAmt DOUBLE,
  OtherServiceChargeAmt DOUBLE, OtherReceiptHead1 TEXT, OtherReceiptHead1Amt DOUBLE, OtherReceiptHead2 TEXT,
  OtherReceiptHead2Amt DOUBLE, OtherReceiptHead3 TEXT, OtherReceiptHead3Amt DOUBLE);
CREATE TABLE dtMtgDetLoanSchedule(VOCode INTEGER, GroupCode INTEGER, LoanNo INTEGER, PrincipalDemand DOUBLE, LoanOS DOUBLE,
  LoanPaid DOUBLE, InstallmentNo INTEGER, InstallmentDate DATETIME, LoanDate DATETIME, Repaid BIT, LastPaidDate DATETIME,
  Prepayment DOUBLE, TotLoanOS DOUBLE, SubInstallmentNo INTEGER, Sequence INTEGER, CurrentDue DOUBLE, OverDue DOUBLE,
  MeetingNo INTEGER, Flag BIT, TxnMtgNo INTEGER);
CREATE TABLE tblNewlyAddedMemberDetails(VOCode INTEGER, MeetingNo INTEGER, VOMemerID INTEGER);
CREATE TABLE tblMstUsers(UserName TEXT, UserID TEXT, Pwd TEXT, AccessType TEXT, AccessLevel TEXT, StateCd TEXT, DistrictCd TEXT,
  BlockCd TEXT, PartnerId INTEGER);
INSERT INTO tblMstUsers VALUES('vo', 'vo', 'vompr', 'User', '1', '1', '', '', 0);
