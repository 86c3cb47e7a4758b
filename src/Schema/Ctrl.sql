-- Ctrl.mdb: the master tables, named as Program's link list spells them.
CREATE TABLE tblMstDistrict(StateCode TEXT, DistrictCode TEXT, DistrictName TEXT);
CREATE TABLE tblMstBlock(StateCode TEXT, DistrictCode TEXT, BlockCode TEXT, BlockName TEXT);
CREATE TABLE tblMstCluster(StateCode TEXT, DistrictCode TEXT, BlockCode TEXT, ClusterCode TEXT, ClusterName TEXT);
CREATE TABLE tblMstVillage(StateCode TEXT, DistrictCode TEXT, BlockCode TEXT, ClusterCode TEXT, VillageCode TEXT, VillageName TEXT);
CREATE TABLE tblmstVO(VOCode INTEGER, statecode TEXT, Districtcode TEXT, Blockcode TEXT, Clustercode TEXT, Villagecode TEXT,
  VOName TEXT, VOFormationdate DATETIME, VOFormationagency INTEGER, VOaddress TEXT, VOofficeType TEXT, TotalShginvillage INTEGER,
  TotalshginVo INTEGER, Meetingdate DATETIME, InterloaningRate DOUBLE, CompSaving DOUBLE, Bank_Acc TEXT, Bank_AccNo TEXT,
  Bank_Name TEXT, Bank_branch TEXT, IFSCCode TEXT, Bank_opDate DATETIME, VORegisterMaintenedBy TEXT, VOHonorariumToVOA DOUBLE,
  OrgLevel TEXT, Act TEXT, FedType_New_Old TEXT, RegistrationNo TEXT, Registration TEXT, Fed_RegistrationDate DATETIME,
  MeetingFrequency TEXT, MtgFreqValue TEXT, MtgFreq TEXT, SHPI_Code TEXT, ContactNumber TEXT, ContactName TEXT,
  FedRegisteredIn TEXT, VillageCode1 TEXT, VillageCode2 TEXT, VillageCode3 TEXT, VillageCode4 TEXT, VillageCode5 TEXT, Mtg_Day2 TEXT,
  Clustercode2 TEXT, Cluster2_Villagecode1 TEXT, Cluster2_Villagecode2 TEXT, Cluster2_Villagecode3 TEXT,
  Cluster2_Villagecode4 TEXT, Cluster2_Villagecode5 TEXT);
CREATE TABLE tblVoBank(ID INTEGER, FEDCode INTEGER, BankCode TEXT, BranchCode TEXT, IFSCCode TEXT, AccOpenDate DATETIME,
  BankAccountNo TEXT, defaultval TEXT);
CREATE TABLE tblluPromotedBy(AgencyCode INTEGER, AgencyName TEXT);
CREATE TABLE tblMstBank_Branch(BankCode TEXT, BranchCode INTEGER, BranchName TEXT, IFSCCode TEXT);
CREATE TABLE tblMstBank(BankId INTEGER, BankCode TEXT, BankName TEXT, BankType TEXT, IFSCCode TEXT);
CREATE TABLE tblMstGroup(GroupCode INTEGER, StateCode TEXT, DistrictCode TEXT, BlockCode TEXT, ClusterCode TEXT, VillageCode TEXT,
  Group_Name TEXT, Group_FormationDt DATETIME, Mode TEXT);
CREATE TABLE tblMstGroupMembers(StateCode TEXT, DistrictCode TEXT, BlockCode TEXT, ClusterCode TEXT, VillageCode TEXT,
  GroupCode INTEGER, Group_M_Code INTEGER, MemberName TEXT, [Father/Husband/MothNm] TEXT);
CREATE TABLE tblVOProcurementHeader(ProcurementItemHeaderID INTEGER, HeaderText TEXT);
CREATE TABLE tblMtgHeader(MtgHeaderID INTEGER, MtgHeaderText TEXT);
CREATE TABLE tblMasterAllDistrict(DistrictCode TEXT, DistrictName TEXT);
CREATE TABLE tblMasterAllBlock(DistrictCode TEXT, BlockCode TEXT, BlockName TEXT);
CREATE TABLE tblMasterAllCluster(StateCode TEXT, DistrictCode TEXT, BlockCode TEXT, ClusterCode TEXT, ClusterName TEXT);
CREATE TABLE dtRF_CIF(GroupCode INTEGER, RF DOUBLE, RF_Date DATETIME, CIF DOUBLE, CIF_Date DATETIME, CreatedBy TEXT,
  CreatedOn DATETIME, RejectFlag TEXT, PaymentModeID INTEGER, FundSourceID INTEGER);
