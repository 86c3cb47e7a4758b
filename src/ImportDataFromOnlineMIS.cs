/*
 * Copies master and transaction tables out of a user-chosen Access .mdb file into the program's
 * control and transaction databases. For each source row it looks the key up in the target,
 * updates the row when exactly one match exists and inserts otherwise; one table only ever
 * inserts. Browse puts the file path in the disabled path box and enables Import, and Import runs
 * ImportData_Through_File on the UI thread under a wait cursor. That method reads each source
 * table through GetExecuteQueryData and writes through one target connection and one transaction
 * per database. The master phase is committed before the transaction phase starts, and the
 * progress bar moves four points per table.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using BusinessLogicLayer;
using System.Diagnostics;
using Newtonsoft.Json;
namespace VoMPR
{
    public partial class ImportDataFromOnlineMIS : Form
    {
        public string LogMessage = "";
        /// <summary>
        /// Jet database password that GetExecuteQueryData joins into the source connection string.
        /// It applies only to the chosen .mdb file; the control and transaction databases get their
        /// connection strings from DataAccessLayer.DAL. If the file does not open with this
        /// password, the first source read fails and the import ends before any commit.
        /// </summary>
        private string _Password = "<db-password>";
        BLL ObjBll = new BLL();
        /// <summary>
        /// Only builds the controls. The designer leaves the Import button enabled, so it can be
        /// clicked before Browse. In that case the path box is empty, the first source read has no
        /// file to open, and ImportData_Through_File shows the error and disables the button.
        /// </summary>
        public ImportDataFromOnlineMIS()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs one SELECT against the .mdb named in the path box and returns every row in a new
        /// DataTable whose TableName is set to _TableName; the caller uses that name to pick the
        /// matching upsert block. Each call builds, opens and closes its own connection. So in a
        /// run that completes, the source file is opened once per listed table (25 times), and no
        /// source connection stays open between tables or during the target writes.
        /// </summary>
        private DataTable GetExecuteQueryData(string InputQuery, string _TableName)
        {
            OleDbConnection con = new OleDbConnection();
            // Rebuilt from the current path box text on every call. The import runs on the UI
            // thread, so Browse cannot be clicked mid-run and every table in one run is read from
            // the same file. The Jet 4.0 provider reads the .mdb format that Browse filters for.
            con.ConnectionString = "Provider=Microsoft.JET.OLEDB.4.0;Jet OLEDB:Database Password=" + _Password + "; Data Source=" + txtImportFileLocation.Text;
            // A connection created one line above is always Closed, so this always opens it. Open
            // sits outside the try, so a missing file or a rejected password throws straight to
            // the caller, with no connection left open to close.
            if (con.State == ConnectionState.Closed)
                con.Open();
            // The adapter is handed an already open connection. In that case Fill leaves the
            // connection open when it finishes, which is why the finally block below closes it
            // explicitly.
            OleDbDataAdapter da = new OleDbDataAdapter(InputQuery, con);
            DataTable dt = new DataTable();
            try
            {
                // Fill creates one column per selected field, named as in the SELECT, so the
                // caller can index rows by those names, such as dr["AgencyCode"]. A query that
                // matches no rows yields an empty table, and the caller's row loop for that table
                // simply does nothing.
                da.Fill(dt);
            }
            finally
            {
                // Runs whether or not Fill throws, so a bad query still releases the file; the
                // exception still travels up to ImportData_Through_File.
                con.Close();
            }

            // The caller's upsert blocks match on this name, not on the SQL. Suppose a dictionary
            // key were changed to "tblMstBlocks" while its if test still read "tblMstBlock": that
            // table would be read but silently never written.
            dt.TableName = _TableName;

            return dt;
        }
        /// <summary>
        /// Runs the whole import in two phases against two target databases. Phase one reads the 14
        /// master tables and writes them to the control database under one transaction, then
        /// commits. Phase two does the same for the 11 transaction tables against the transaction
        /// database under a second transaction. For each source row the target is first queried by
        /// that table's key inside the open transaction: exactly one match leads to an UPDATE of
        /// the non-key columns, and any other count leads to an INSERT. Exceptions are shown to the
        /// user here and are not rethrown.
        /// </summary>
        private void ImportData_Through_File()
        {
            #region Download VoMPR File

            // Declared before the try so the finally can reach it. It is replaced by a new
            // connection for the transaction phase, so the finally closes whichever target
            // connection was in use when the method stopped.
            OleDbConnection con = new OleDbConnection();
            try
            {
                /*This key value pair deleclared to get master and transaction data to upload*/

                #region Master Tables
                string tblluPromotedBy = "Select AgencyCode,AgencyName From tblluPromotedBy Order By AgencyName";
                // BankId is selected because the upsert below looks bank rows up by BankId;
                // BankCode is treated as an ordinary column and is overwritten on update.
                string tblMstBank = "Select BankId,BankCode,BankName,BankType,IFSCCode From tblMstBank ";
                // BankCode is read so that a newly inserted branch gets one. The update path for
                // an existing BranchCode never writes BankCode, so the target keeps its earlier
                // value.
                string tblMstBank_Branch = "Select BankCode,BranchCode,BranchName,IFSCCode from tblMstBank_Branch ";
                string tblMstBlock = "SELECT StateCode,DistrictCode,BlockCode,BlockName FROM tblMstBlock ";
                string tblMstCluster = " Select StateCode,DistrictCode,BlockCode,ClusterCode,ClusterName FROM tblMstCluster ";
                string tblMstDistrict = " Select StateCode,DistrictCode,DistrictName FROM tblMstDistrict ";
                string tblMstGroup = " SELECT GROUPCODE,STATECODE,DISTRICTCODE,BLOCKCODE,CLUSTERCODE,VILLAGECODE,GROUP_NAME,GROUP_FORMATIONDT,MODE FROM tblMstGroup ";
                // The column name holds slashes, so Jet SQL needs it in square brackets. The
                // resulting DataTable column is named without brackets, which is how the upsert
                // reads it as dr["Father/Husband/MothNm"].
                string tblMstGroupMembers = " Select StateCode,DistrictCode,BlockCode,ClusterCode,VillageCode,GroupCode,Group_M_Code,MemberName,[Father/Husband/MothNm] FROM tblMstGroupMembers ";
                string tblMstVillage = " Select StateCode,DistrictCode,BlockCode,ClusterCode,VillageCode,VillageName FROM tblMstVillage ";
                // Both the update and the insert of tblmstVO read each of these 40 columns by
                // name. Removing one from this list makes the DataRow indexer throw for that name
                // and ends the master phase before its commit.
                string tblmstVO = " Select VOCode,statecode,Districtcode,Blockcode,Clustercode,Villagecode,VOName,VOFormationdate,VOFormationagency,VOaddress,VOofficeType,TotalShginvillage,TotalshginVo,Meetingdate,InterloaningRate,CompSaving,Bank_Acc,Bank_AccNo,Bank_Name,Bank_branch,IFSCCode,Bank_opDate,VORegisterMaintenedBy,VOHonorariumToVOA,OrgLevel,Act,FedType_New_Old,RegistrationNo,Registration,Fed_RegistrationDate,MeetingFrequency,MtgFreqValue,MtgFreq,SHPI_Code,ContactNumber,ContactName,FedRegisteredIn,VillageCode2,VillageCode3,Mtg_Day2 FROM tblmstVO ";
                // The ORDER BY only sets the order in which rows are applied. It matters only when
                // the source holds the same MtgHeaderID twice: the first copy is inserted, the
                // second finds one row and updates it, so the later text wins.
                string tblMtgHeader = "Select MtgHeaderID,MtgHeaderText FROM tblMtgHeader ORDER BY MtgHeaderText";
                string tblVoBank = " Select ID ,FEDCode,BankCode,BranchCode,IFSCCode,AccOpenDate,BankAccountNo,defaultval FROM tblVoBank ";
                string tblVOProcurementHeader = "Select ProcurementItemHeaderID,HeaderText From tblVOProcurementHeader ";
                // Only source rows with CIF above zero are read; rows with zero or null CIF never
                // reach the target. The query selects every column, and the insert below reads ten
                // of them by name, so each of those ten must exist in the source table.
                string dtRF_CIF = "Select dtRF_CIF.* from dtRF_CIF where CIF >0";

                // Each key names both the source table and the target table, and it is also the
                // string the if tests below compare against. The value is the SELECT run against
                // the source. Dictionary.Add throws on a repeated key, so a table cannot be listed
                // twice.
                Dictionary<string, string> MasterQueryList = new Dictionary<string, string>();
                MasterQueryList.Add("tblluPromotedBy", tblluPromotedBy); MasterQueryList.Add("tblMstBank", tblMstBank);
                MasterQueryList.Add("tblMstBank_Branch", tblMstBank_Branch);
                MasterQueryList.Add("tblMstBlock", tblMstBlock);
                MasterQueryList.Add("tblMstCluster", tblMstCluster);
                MasterQueryList.Add("tblMstDistrict", tblMstDistrict);
                MasterQueryList.Add("tblMstGroup", tblMstGroup);
                MasterQueryList.Add("tblMstGroupMembers", tblMstGroupMembers);
                MasterQueryList.Add("tblMstVillage", tblMstVillage);
                MasterQueryList.Add("tblmstVO", tblmstVO);
                MasterQueryList.Add("tblMtgHeader", tblMtgHeader);
                MasterQueryList.Add("tblVoBank", tblVoBank);
                MasterQueryList.Add("tblVOProcurementHeader", tblVOProcurementHeader);
                MasterQueryList.Add("dtRF_CIF", dtRF_CIF);


                #endregion

                #region Transaction Tables
                string tblVOmember = " Select tblVOmember.VOMemerID, VOCode,GroupCode,memberID,Group_Name,Father_hasbandName,GropMemberName, Grop_of_officerPostName,PhoneNo,DateofJoin,Status,statecode,Districtcode,Blockcode,Clustercode,Villagecode,VLFCode,CLFCode,BLFCode FROM tblVOmember ";
                // Month_ and Year_ are selected because, with VOCode and MeetingNo, they form the
                // four-column key this table's upsert uses for lookup.
                string tblVOBankBalanceDetail = "Select VOCode,MeetingNo,Month_,Year_,Amount from tblVOBankBalanceDetail ";
                string tblVOCashInHandDetail = "Select VOCode,MeetingNo,Month_,Year_,Amount from tblVOCashInHandDetail ";
                // MeetingDate is selected only for the insert path; an update of an existing loan
                // leaves the target's MeetingDate unchanged.
                string tblVoLoanDetail = "Select VOCode,GroupCode,MeetingNo,MeetingDate,LoanNo,LoanAmt,LoanInterest,PurposeID,NoOfInstallment,FlagLoanComplete,FlagIsOnline,CompFlag_MtgNo FROM tblVoLoanDetail ";
                string tblVOLoanRepaymentDetail = "SELECT VOCode ,GroupCode ,MeetingNo ,LoanNo ,RepaymentDate ,LoanDemandAmt ,LoanDemandInterest ,LoanDisbursementAmt ,LoanDisbursementInterest ,FlagLoanComplete FROM tblVOLoanRepaymentDetail ";
                // CreatedOn, CreatedBy, ModifiedOn, ModifiedBy, ModificationNo and the five
                // location codes are read for the insert path only. Updating an existing meeting
                // leaves those target columns as they were.
                string tblVOMeeting = "SELECT StateCode ,DistrictCode ,BlockCode ,ClusterCode ,VillageCode ,VOCode ,MeetingNo ,MeetingDate ,Meeting_Month ,Meeting_Year ,FlagOpen ,FlagClose ,FlagExport ,CreatedOn ,CreatedBy ,ModifiedOn ,ModifiedBy,ModificationNo ,TotalNoSHG ,PresentSHG ,OpBal ,ClBal,TotalMeetingHeld FROM tblVOMeeting ";
                string tblVOMeetingDetail = "SELECT VOCode ,GroupCode ,MeetingNo ,SHGPresentMemberNo ,MemberFee ,MemberMonthlySaving ,LoanDemandAmt ,LoanDemandInterest ,LoanDisbursementAmt ,LoanDisbursementInterest ,PaymentHeadID ,PaymentInterestRate ,PaymentAmount ,NoOfInstallment ,GradingNumber FROM  tblVOMeetingDetail ";
                string tblVOPaymentAmountDetail = "SELECT VOCode ,MeetingNo ,MeetingDate ,MemberFeeAmt ,MonthlySavingAmt ,ShareCapitalAmt ,ServiceChargeAmt ,PrincipalAmt ,InterestAmt ,PenaltyAmt ,OfficeRentAmt ,CadrePaymentHead1 ,CadrePaymentHead1Amt ,CadrePaymentHead2 ,CadrePaymentHead2Amt ,CadrePaymentHead3 ,CadrePaymentHead3Amt ,CadrePaymentHead4 ,CadrePaymentHead4Amt ,CadrePaymentHead5 ,CadrePaymentHead5Amt ,TrainingCapacityBuildingAmt ,TravelAllowanceAmt ,StationeryExpenseAmt ,MeetingExpenseAmt ,BankFeeAmt ,LoanPaymentAmt ,OtherPaymentHead1 ,OtherPaymentHead1Amt ,OtherPaymentHead2 ,OtherPaymentHead2Amt ,OtherPaymentHead3 ,OtherPaymentHead3Amt FROM tblVOPaymentAmountDetail ";
                string tblVOProcurementAmountDetail = "SELECT VOCode ,MeetingNo ,MeetingDate ,ProcurementItemHeaderID ,Amount ,ProcurementItemType ,OrderNo ,OrderDate ,ProcurementOtherItemName FROM tblVOProcurementAmountDetail ";
                string tblVOReceivedAmountDetail = "SELECT VOCode ,MeetingNo ,MeetingDate ,MonthlySavingAmt ,ShareCapitalAmt ,MemberFeeAmt ,ServiceChargeAmt ,PrincipalAmt ,InterestAmt ,PenaltyAmt ,HRF_VRFAmt ,CR_CIF_ReceiptAmt ,GrantAmt ,ManagementCoastAmt ,BankInterestAmt ,OtherServiceChargeAmt ,OtherReceiptHead1 ,OtherReceiptHead1Amt ,OtherReceiptHead2 ,OtherReceiptHead2Amt ,OtherReceiptHead3 ,OtherReceiptHead3Amt FROM tblVOReceivedAmountDetail ";
                // SubInstallmentNo is part of the five-column lookup key for this table. MeetingNo
                // here is an ordinary column that the update overwrites.
                string dtMtgDetLoanSchedule = "select VOCode, GroupCode, LoanNo, PrincipalDemand, LoanOS, LoanPaid, InstallmentNo, InstallmentDate, LoanDate, Repaid, LastPaidDate, Prepayment, TotLoanOS,SubInstallmentNo,Sequence,CurrentDue,OverDue,MeetingNo,Flag,TxnMtgNo from dtMtgDetLoanSchedule";

                // Same contract as MasterQueryList: each key is the source table, the target table
                // and the name the if tests below match. These rows go to the transaction
                // database, not the control database.
                Dictionary<string, string> TransactionQueryList = new Dictionary<string, string>();
                TransactionQueryList.Add("tblVOmember", tblVOmember); TransactionQueryList.Add("tblVOBankBalanceDetail", tblVOBankBalanceDetail);
                TransactionQueryList.Add("tblVOCashInHandDetail", tblVOCashInHandDetail);
                TransactionQueryList.Add("tblVoLoanDetail", tblVoLoanDetail);
                TransactionQueryList.Add("tblVOLoanRepaymentDetail", tblVOLoanRepaymentDetail);
                TransactionQueryList.Add("tblVOMeeting", tblVOMeeting);
                TransactionQueryList.Add("tblVOMeetingDetail", tblVOMeetingDetail);
                TransactionQueryList.Add("tblVOPaymentAmountDetail", tblVOPaymentAmountDetail);
                TransactionQueryList.Add("tblVOProcurementAmountDetail", tblVOProcurementAmountDetail);
                TransactionQueryList.Add("tblVOReceivedAmountDetail", tblVOReceivedAmountDetail);
                TransactionQueryList.Add("dtMtgDetLoanSchedule", dtMtgDetLoanSchedule);
                #endregion


                /*This Object used to get Control database connection string*/
                DataAccessLayer.DAL objDal = new DataAccessLayer.DAL();

                // Counts tables processed across both phases and is never reset between them, so
                // it runs 0 to 13 through the master loop and 14 to 24 through the transaction
                // loop. It drives the progress bar.
                int SN = 0;

                /*This ConnectionString Used to Open Connection of Control Database*/
                con.ConnectionString = objDal.GetControlDatabaseConnectionString();
                // The connection was created just above, so it is always Closed here and is always
                // opened. If the control database cannot be opened, the exception is caught below
                // and nothing has been read or written.
                if (con.State == ConnectionState.Closed)
                    con.Open();

                // Every command built in the master loop passes this transaction. OleDb requires
                // that for any command run on a connection that has a pending transaction. Nothing
                // written in this phase becomes permanent until the Commit after the loop.
                OleDbTransaction AccessTransaction = con.BeginTransaction();

                // Reused for every lookup and write in both phases; each use assigns a freshly
                // built command, so no parameters carry over from one statement to the next.
                OleDbCommand AccessCommand;

                #region VO MPR Master Data Download                

                // One pass per listed master table. Each pass reads the whole source table into
                // memory, then tests it against all 14 names; only the block whose name matches
                // does any work.
                foreach (var MasterTable in MasterQueryList)
                {
                    var item = MasterTable;
                    // The source read uses its own connection while the target transaction stays
                    // open. A read failure on any table, even the last one, throws before the
                    // Commit, so none of this phase's writes are committed.
                    DataTable dtMaster = GetExecuteQueryData(item.Value, item.Key);

                    #region tblluPromotedBy
                    // Agencies are matched on AgencyCode alone; AgencyName is the only column an
                    // update changes.
                    if (dtMaster.TableName == "tblluPromotedBy")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // The lookup runs inside the same transaction as the writes, so it
                            // sees rows inserted earlier in this run. This matters when the source
                            // holds a key twice.
                            AccessCommand = new OleDbCommand("Select * from tblluPromotedBy Where AgencyCode=@AgencyCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@AgencyCode", dr["AgencyCode"]);

                            // The adapter runs the command on its own connection and transaction,
                            // so the lookup reads the uncommitted state of the target.
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            // Exactly one match means update; zero or two or more matches mean
                            // insert. Example: the source holds AgencyCode 5 twice and the target
                            // has none. The first row finds 0 and is inserted; the second finds 1
                            // and updates the name, so the second row's name is kept.
                            if (dt.Rows.Count == 1)
                            {
                                // Updates only the name column; the key in the WHERE clause is
                                // never changed by an update.
                                AccessCommand = new OleDbCommand("UPDATE tblluPromotedBy SET AgencyName=@AgencyName Where AgencyCode=@AgencyCode ", con, AccessTransaction);
                                // OleDb binds parameters by the order they are added, not by name,
                                // so AgencyName must be added first and AgencyCode second to match
                                // the two placeholders in the SQL.
                                AccessCommand.Parameters.AddWithValue("@AgencyName", dr["AgencyName"]);
                                AccessCommand.Parameters.AddWithValue("@AgencyCode", dr["AgencyCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // The insert writes both columns, in the same order as the column
                                // list and the placeholders.
                                AccessCommand = new OleDbCommand("INSERT INTO tblluPromotedBy(AgencyCode,AgencyName) VALUES (@AgencyCode,@AgencyName) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@AgencyCode", dr["AgencyCode"]);
                                AccessCommand.Parameters.AddWithValue("@AgencyName", dr["AgencyName"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }

                    }
                    #endregion

                    #region tblMstBank
                    // Bank rows are matched on BankId. BankCode, BankName, BankType and IFSCCode
                    // are all overwritten when the BankId already exists.
                    if (dtMaster.TableName == "tblMstBank")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks up the target row by BankId inside the open transaction, so
                            // rows inserted earlier in this run are found.
                            AccessCommand = new OleDbCommand("Select * from tblMstBank Where BankId=@BankId ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@BankId", dr["BankId"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            // The same exactly-one rule as the agency block: a BankId present
                            // twice in the target leads to a third row being inserted rather than
                            // an update.
                            if (dt.Rows.Count == 1)
                            {
                                AccessCommand = new OleDbCommand("UPDATE tblMstBank SET BankCode=@BankCode,BankName=@BankName,BankType=@BankType,IFSCCode=@IFSCCode Where BankId=@BankId ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@BankCode", dr["BankCode"]);
                                AccessCommand.Parameters.AddWithValue("@BankName", dr["BankName"]);
                                AccessCommand.Parameters.AddWithValue("@BankType", dr["BankType"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                // BankId is added last because its placeholder is the last one in
                                // the statement, after the four SET placeholders.
                                AccessCommand.Parameters.AddWithValue("@BankId", dr["BankId"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // New banks keep the source BankId rather than getting one
                                // generated by the target.
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstBank(BankId,BankCode,BankName,BankType,IFSCCode) VALUES (@BankId,@BankCode,@BankName,@BankType,@IFSCCode) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@BankId", dr["BankId"]);
                                AccessCommand.Parameters.AddWithValue("@BankCode", dr["BankCode"]);
                                AccessCommand.Parameters.AddWithValue("@BankName", dr["BankName"]);
                                AccessCommand.Parameters.AddWithValue("@BankType", dr["BankType"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblMstBank

                    #region tblMstBank_Branch
                    // Branches are matched on BranchCode alone, without BankCode, so two banks'
                    // branches with the same BranchCode resolve to the same target row.
                    if (dtMaster.TableName == "tblMstBank_Branch")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the branch up by BranchCode inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblMstBank_Branch Where BranchCode=@BranchCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@BranchCode", dr["BranchCode"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // The update writes BranchName and IFSCCode only; BankCode is set
                                // once at insert and never changed afterwards.
                                AccessCommand = new OleDbCommand("UPDATE tblMstBank_Branch SET BranchName=@BranchName,IFSCCode=@IFSCCode Where BranchCode=@BranchCode ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@BranchName", dr["BranchName"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                AccessCommand.Parameters.AddWithValue("@BranchCode", dr["BranchCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // The insert is the only place a branch's BankCode is written.
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstBank_Branch(BankCode,BranchCode,BranchName,IFSCCode) VALUES (@BankCode,@BranchCode,@BranchName,@IFSCCode) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@BankCode", dr["BankCode"]);
                                AccessCommand.Parameters.AddWithValue("@BranchCode", dr["BranchCode"]);
                                AccessCommand.Parameters.AddWithValue("@BranchName", dr["BranchName"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblMstBank_Branch

                    #region tblMstBlock
                    // Blocks are matched on BlockCode alone. StateCode and DistrictCode are
                    // overwritten on update rather than used in the lookup, so a BlockCode that
                    // moves to another district is moved, not duplicated.
                    if (dtMaster.TableName == "tblMstBlock")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the block up by BlockCode inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblMstBlock Where BlockCode=@BlockCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Parameters follow the SET order (StateCode, DistrictCode,
                                // BlockName) and then BlockCode for the WHERE clause, as
                                // positional binding requires.
                                AccessCommand = new OleDbCommand("UPDATE tblMstBlock SET StateCode=@StateCode,DistrictCode=@DistrictCode,BlockName=@BlockName Where BlockCode=@BlockCode ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockName", dr["BlockName"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // New blocks get all four columns from the source row.
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstBlock(StateCode,DistrictCode,BlockCode,BlockName) VALUES (@StateCode,@DistrictCode,@BlockCode,@BlockName) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockName", dr["BlockName"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblMstBlock

                    #region tblMstCluster
                    // Clusters are matched on ClusterCode alone. State, district and block codes
                    // and the name are overwritten on update.
                    if (dtMaster.TableName == "tblMstCluster")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the cluster up by ClusterCode inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblMstCluster Where ClusterCode=@ClusterCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Five parameters: four SET values in statement order, then
                                // ClusterCode for the WHERE clause.
                                AccessCommand = new OleDbCommand("UPDATE tblMstCluster SET StateCode=@StateCode,DistrictCode=@DistrictCode,BlockCode=@BlockCode,ClusterName=@ClusterName Where ClusterCode=@ClusterCode ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterName", dr["ClusterName"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // New clusters get all five selected columns in the column-list
                                // order.
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstCluster(StateCode,DistrictCode,BlockCode,ClusterCode,ClusterName) VALUES (@StateCode,@DistrictCode,@BlockCode,@ClusterCode,@ClusterName) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterName", dr["ClusterName"]);
                                AccessCommand.ExecuteNonQuery();
                            }

                        }
                    }
                    #endregion tblMstCluster

                    #region tblMstDistrict
                    // Districts are matched on DistrictCode alone; StateCode and DistrictName are
                    // overwritten on update.
                    if (dtMaster.TableName == "tblMstDistrict")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the district up by DistrictCode inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblMstDistrict Where DistrictCode=@DistrictCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // StateCode and DistrictName are bound first and DistrictCode
                                // last, matching the placeholder order.
                                AccessCommand = new OleDbCommand("UPDATE tblMstDistrict SET StateCode=@StateCode,DistrictName=@DistrictName Where DistrictCode=@DistrictCode ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictName", dr["DistrictName"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstDistrict(StateCode,DistrictCode,DistrictName) VALUES (@StateCode,@DistrictCode,@DistrictName) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictName", dr["DistrictName"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblMstDistrict

                    #region tblMstGroup
                    // Groups are matched on GROUPCODE. The eight other columns, including all
                    // location codes and MODE, are overwritten on update.
                    if (dtMaster.TableName == "tblMstGroup")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the group up by GROUPCODE inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblMstGroup Where GROUPCODE=@GROUPCODE ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@GROUPCODE", dr["GROUPCODE"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Nine parameters: eight SET values in statement order, then
                                // GROUPCODE for the WHERE clause.
                                AccessCommand = new OleDbCommand("UPDATE tblMstGroup SET STATECODE=@STATECODE,DISTRICTCODE=@DISTRICTCODE,BLOCKCODE=@BLOCKCODE,CLUSTERCODE=@CLUSTERCODE,VILLAGECODE=@VILLAGECODE,GROUP_NAME=@GROUP_NAME,GROUP_FORMATIONDT=@GROUP_FORMATIONDT,MODE=@MODE Where GROUPCODE=@GROUPCODE ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@STATECODE", dr["STATECODE"]);
                                AccessCommand.Parameters.AddWithValue("@DISTRICTCODE", dr["DISTRICTCODE"]);
                                AccessCommand.Parameters.AddWithValue("@BLOCKCODE", dr["BLOCKCODE"]);
                                AccessCommand.Parameters.AddWithValue("@CLUSTERCODE", dr["CLUSTERCODE"]);
                                AccessCommand.Parameters.AddWithValue("@VILLAGECODE", dr["VILLAGECODE"]);
                                AccessCommand.Parameters.AddWithValue("@GROUP_NAME", dr["GROUP_NAME"]);
                                AccessCommand.Parameters.AddWithValue("@GROUP_FORMATIONDT", dr["GROUP_FORMATIONDT"]);
                                AccessCommand.Parameters.AddWithValue("@MODE", dr["MODE"]);                                
                                AccessCommand.Parameters.AddWithValue("@GROUPCODE", dr["GROUPCODE"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // The insert puts GROUPCODE first, matching the first placeholder.
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstGroup(GROUPCODE,STATECODE,DISTRICTCODE,BLOCKCODE,CLUSTERCODE,VILLAGECODE,GROUP_NAME,GROUP_FORMATIONDT,MODE) VALUES (@GROUPCODE,@STATECODE,@DISTRICTCODE,@BLOCKCODE,@CLUSTERCODE,@VILLAGECODE,@GROUP_NAME,@GROUP_FORMATIONDT,@MODE) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@GROUPCODE", dr["GROUPCODE"]);
                                AccessCommand.Parameters.AddWithValue("@STATECODE", dr["STATECODE"]);
                                AccessCommand.Parameters.AddWithValue("@DISTRICTCODE", dr["DISTRICTCODE"]);
                                AccessCommand.Parameters.AddWithValue("@BLOCKCODE", dr["BLOCKCODE"]);
                                AccessCommand.Parameters.AddWithValue("@CLUSTERCODE", dr["CLUSTERCODE"]);
                                AccessCommand.Parameters.AddWithValue("@VILLAGECODE", dr["VILLAGECODE"]);
                                AccessCommand.Parameters.AddWithValue("@GROUP_NAME", dr["GROUP_NAME"]);
                                AccessCommand.Parameters.AddWithValue("@GROUP_FORMATIONDT", dr["GROUP_FORMATIONDT"]);
                                AccessCommand.Parameters.AddWithValue("@MODE", dr["MODE"]);                                
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblMstGroup

                    #region tblMstGroupMembers
                    // Group members are matched on the pair GroupCode and Group_M_Code, so the
                    // same member code can appear in different groups.
                    if (dtMaster.TableName == "tblMstGroupMembers")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Both key parts are bound in the order they appear in the WHERE
                            // clause: GroupCode, then Group_M_Code.
                            AccessCommand = new OleDbCommand("Select * from tblMstGroupMembers Where GroupCode=@GroupCode AND Group_M_Code=@Group_M_Code ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                            AccessCommand.Parameters.AddWithValue("@Group_M_Code", dr["Group_M_Code"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            // One match updates the member's location codes and names; otherwise
                            // the member is inserted.
                            if (dt.Rows.Count == 1)
                            {
                                // The bracketed column takes a placeholder named @Father. Because
                                // binding is positional, the name only has to be unique, and its
                                // value must be added seventh, right after MemberName.
                                AccessCommand = new OleDbCommand("UPDATE tblMstGroupMembers SET StateCode=@StateCode,DistrictCode=@DistrictCode,BlockCode=@BlockCode,ClusterCode=@ClusterCode,VillageCode=@VillageCode,MemberName=@MemberName,[Father/Husband/MothNm]=@Father Where GroupCode=@GroupCode AND Group_M_Code=@Group_M_Code ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                                AccessCommand.Parameters.AddWithValue("@MemberName", dr["MemberName"]);
                                // The row is indexed by the plain column name, without brackets,
                                // as Fill named it.
                                AccessCommand.Parameters.AddWithValue("@Father", dr["Father/Husband/MothNm"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@Group_M_Code", dr["Group_M_Code"]);

                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Nine columns inserted, with the bracketed column last among the
                                // values, matching the ninth parameter added below.
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstGroupMembers(StateCode,DistrictCode,BlockCode,ClusterCode,VillageCode,GroupCode,Group_M_Code,MemberName,[Father/Husband/MothNm]) VALUES (@StateCode,@DistrictCode,@BlockCode,@ClusterCode,@VillageCode,@GroupCode,@Group_M_Code,@MemberName,@Father ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@Group_M_Code", dr["Group_M_Code"]);
                                AccessCommand.Parameters.AddWithValue("@MemberName", dr["MemberName"]);
                                AccessCommand.Parameters.AddWithValue("@Father", dr["Father/Husband/MothNm"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblMstGroupMembers

                    #region tblMstVillage
                    // Villages are matched on VillageCode alone; the four higher location codes
                    // and VillageName are overwritten on update.
                    if (dtMaster.TableName == "tblMstVillage")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the village up by VillageCode inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblMstVillage Where VillageCode=@VillageCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Six parameters: five SET values in order, then VillageCode.
                                AccessCommand = new OleDbCommand("UPDATE tblMstVillage SET StateCode=@StateCode,DistrictCode=@DistrictCode,BlockCode=@BlockCode,ClusterCode=@ClusterCode,VillageName=@VillageName Where VillageCode=@VillageCode", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageName", dr["VillageName"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                AccessCommand = new OleDbCommand("INSERT INTO tblMstVillage(StateCode,DistrictCode,BlockCode,ClusterCode,VillageCode,VillageName) VALUES (@StateCode,@DistrictCode,@BlockCode,@ClusterCode,@VillageCode,@VillageName) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageName", dr["VillageName"]);
                                AccessCommand.ExecuteNonQuery();
                            }

                        }
                    }
                    #endregion tblMstVillage

                    #region tblmstVO
                    // VO rows are matched on VOCode. An update rewrites all 39 other selected
                    // columns, from location codes through bank and registration fields to
                    // Mtg_Day2.
                    if (dtMaster.TableName == "tblmstVO")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the VO up by VOCode inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblmstVO Where VOCode=@VOCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // The statement has 39 SET placeholders and VOCode in the WHERE
                                // clause, for 40 in all. Exactly 40 values are added below in that
                                // same order, so adding a column means inserting its parameter at
                                // the matching position.
                                AccessCommand = new OleDbCommand("UPDATE tblmstVO Set statecode=@statecode,Districtcode=@Districtcode,Blockcode=@Blockcode,Clustercode=@Clustercode,Villagecode=@Villagecode,VOName=@VOName,VOFormationdate=@VOFormationdate,VOFormationagency=@VOFormationagency,VOaddress=@VOaddress,VOofficeType=@VOofficeType,TotalShginvillage=@TotalShginvillage,TotalshginVo=@TotalshginVo,Meetingdate=@Meetingdate,InterloaningRate=@InterloaningRate,CompSaving=@CompSaving,Bank_Acc=@Bank_Acc,Bank_AccNo=@Bank_AccNo,Bank_Name=@Bank_Name,Bank_branch=@Bank_branch,IFSCCode=@IFSCCode,Bank_opDate=@Bank_opDate,VORegisterMaintenedBy=@VORegisterMaintenedBy,VOHonorariumToVOA=@VOHonorariumToVOA,OrgLevel=@OrgLevel,Act=@Act,FedType_New_Old=@FedType_New_Old,RegistrationNo=@RegistrationNo,Registration=@Registration,Fed_RegistrationDate=@Fed_RegistrationDate,MeetingFrequency=@MeetingFrequency,MtgFreqValue=@MtgFreqValue,MtgFreq=@MtgFreq,SHPI_Code=@SHPI_Code,ContactNumber=@ContactNumber,ContactName=@ContactName,FedRegisteredIn=@FedRegisteredIn  ,VillageCode2=@VillageCode2,VillageCode3=@VillageCode3,Mtg_Day2=@Mtg_Day2  WHERE VOCode=@VOCode ", con, AccessTransaction);
                                // Names differ in case from the SQL and the SELECT (StateCode
                                // against statecode). That works because OleDb binds by position,
                                // and DataRow lookup by name falls back to a case-insensitive
                                // match.
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                                AccessCommand.Parameters.AddWithValue("@VOName", dr["VOName"]);
                                AccessCommand.Parameters.AddWithValue("@VOFormationdate", dr["VOFormationdate"]);
                                AccessCommand.Parameters.AddWithValue("@VOFormationagency", dr["VOFormationagency"]);
                                AccessCommand.Parameters.AddWithValue("@VOaddress", dr["VOaddress"]);
                                AccessCommand.Parameters.AddWithValue("@VOofficeType", dr["VOofficeType"]);
                                AccessCommand.Parameters.AddWithValue("@TotalShginvillage", dr["TotalShginvillage"]);
                                AccessCommand.Parameters.AddWithValue("@TotalshginVo", dr["TotalshginVo"]);
                                AccessCommand.Parameters.AddWithValue("@Meetingdate", dr["Meetingdate"]);
                                AccessCommand.Parameters.AddWithValue("@InterloaningRate", dr["InterloaningRate"]);
                                AccessCommand.Parameters.AddWithValue("@CompSaving", dr["CompSaving"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_Acc", dr["Bank_Acc"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_AccNo", dr["Bank_AccNo"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_Name", dr["Bank_Name"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_branch", dr["Bank_branch"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_opDate", dr["Bank_opDate"]);
                                AccessCommand.Parameters.AddWithValue("@VORegisterMaintenedBy", dr["VORegisterMaintenedBy"]);
                                AccessCommand.Parameters.AddWithValue("@VOHonorariumToVOA", dr["VOHonorariumToVOA"]);
                                AccessCommand.Parameters.AddWithValue("@OrgLevel", dr["OrgLevel"]);
                                AccessCommand.Parameters.AddWithValue("@Act", dr["Act"]);
                                AccessCommand.Parameters.AddWithValue("@FedType_New_Old", dr["FedType_New_Old"]);
                                AccessCommand.Parameters.AddWithValue("@RegistrationNo", dr["RegistrationNo"]);
                                AccessCommand.Parameters.AddWithValue("@Registration", dr["Registration"]);
                                AccessCommand.Parameters.AddWithValue("@Fed_RegistrationDate", dr["Fed_RegistrationDate"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingFrequency", dr["MeetingFrequency"]);
                                AccessCommand.Parameters.AddWithValue("@MtgFreqValue", dr["MtgFreqValue"]);
                                AccessCommand.Parameters.AddWithValue("@MtgFreq", dr["MtgFreq"]);
                                AccessCommand.Parameters.AddWithValue("@SHPI_Code", dr["SHPI_Code"]);
                                AccessCommand.Parameters.AddWithValue("@ContactNumber", dr["ContactNumber"]);
                                AccessCommand.Parameters.AddWithValue("@ContactName", dr["ContactName"]);
                                AccessCommand.Parameters.AddWithValue("@FedRegisteredIn", dr["FedRegisteredIn"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode2", dr["VillageCode2"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode3", dr["VillageCode3"]);
                                AccessCommand.Parameters.AddWithValue("@Mtg_Day2", dr["Mtg_Day2"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Forty columns inserted with VOCode first. The parameter list
                                // below adds VOCode first as well, so values line up with the
                                // column list.
                                AccessCommand = new OleDbCommand("INSERT INTO tblmstVO(VOCode,statecode,Districtcode,Blockcode,Clustercode,Villagecode,VOName,VOFormationdate,VOFormationagency,VOaddress,VOofficeType,TotalShginvillage,TotalshginVo,Meetingdate,InterloaningRate,CompSaving,Bank_Acc,Bank_AccNo,Bank_Name,Bank_branch,IFSCCode,Bank_opDate,VORegisterMaintenedBy,VOHonorariumToVOA,OrgLevel,Act,FedType_New_Old,RegistrationNo,Registration,Fed_RegistrationDate,MeetingFrequency,MtgFreqValue,MtgFreq,SHPI_Code,ContactNumber,ContactName,FedRegisteredIn,VillageCode2,VillageCode3,Mtg_Day2) VALUES (@VOCode,@statecode,@Districtcode,@Blockcode,@Clustercode,@Villagecode,@VOName,@VOFormationdate,@VOFormationagency,@VOaddress,@VOofficeType,@TotalShginvillage,@TotalshginVo,@Meetingdate,@InterloaningRate,@CompSaving,@Bank_Acc,@Bank_AccNo,@Bank_Name,@Bank_branch,@IFSCCode,@Bank_opDate,@VORegisterMaintenedBy,@VOHonorariumToVOA,@OrgLevel,@Act,@FedType_New_Old,@RegistrationNo,@Registration,@Fed_RegistrationDate,@MeetingFrequency,@MtgFreqValue,@MtgFreq,@SHPI_Code,@ContactNumber,@ContactName,@FedRegisteredIn,@VillageCode2,@VillageCode3,@Mtg_Day2) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                                AccessCommand.Parameters.AddWithValue("@VOName", dr["VOName"]);
                                AccessCommand.Parameters.AddWithValue("@VOFormationdate", dr["VOFormationdate"]);
                                AccessCommand.Parameters.AddWithValue("@VOFormationagency", dr["VOFormationagency"]);
                                AccessCommand.Parameters.AddWithValue("@VOaddress", dr["VOaddress"]);
                                AccessCommand.Parameters.AddWithValue("@VOofficeType", dr["VOofficeType"]);
                                AccessCommand.Parameters.AddWithValue("@TotalShginvillage", dr["TotalShginvillage"]);
                                AccessCommand.Parameters.AddWithValue("@TotalshginVo", dr["TotalshginVo"]);
                                AccessCommand.Parameters.AddWithValue("@Meetingdate", dr["Meetingdate"]);
                                AccessCommand.Parameters.AddWithValue("@InterloaningRate", dr["InterloaningRate"]);
                                AccessCommand.Parameters.AddWithValue("@CompSaving", dr["CompSaving"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_Acc", dr["Bank_Acc"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_AccNo", dr["Bank_AccNo"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_Name", dr["Bank_Name"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_branch", dr["Bank_branch"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                AccessCommand.Parameters.AddWithValue("@Bank_opDate", dr["Bank_opDate"]);
                                AccessCommand.Parameters.AddWithValue("@VORegisterMaintenedBy", dr["VORegisterMaintenedBy"]);
                                AccessCommand.Parameters.AddWithValue("@VOHonorariumToVOA", dr["VOHonorariumToVOA"]);
                                AccessCommand.Parameters.AddWithValue("@OrgLevel", dr["OrgLevel"]);
                                AccessCommand.Parameters.AddWithValue("@Act", dr["Act"]);
                                AccessCommand.Parameters.AddWithValue("@FedType_New_Old", dr["FedType_New_Old"]);
                                AccessCommand.Parameters.AddWithValue("@RegistrationNo", dr["RegistrationNo"]);
                                AccessCommand.Parameters.AddWithValue("@Registration", dr["Registration"]);
                                AccessCommand.Parameters.AddWithValue("@Fed_RegistrationDate", dr["Fed_RegistrationDate"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingFrequency", dr["MeetingFrequency"]);
                                AccessCommand.Parameters.AddWithValue("@MtgFreqValue", dr["MtgFreqValue"]);
                                AccessCommand.Parameters.AddWithValue("@MtgFreq", dr["MtgFreq"]);
                                AccessCommand.Parameters.AddWithValue("@SHPI_Code", dr["SHPI_Code"]);
                                AccessCommand.Parameters.AddWithValue("@ContactNumber", dr["ContactNumber"]);
                                AccessCommand.Parameters.AddWithValue("@ContactName", dr["ContactName"]);
                                AccessCommand.Parameters.AddWithValue("@FedRegisteredIn", dr["FedRegisteredIn"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode2", dr["VillageCode2"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode3", dr["VillageCode3"]);
                                AccessCommand.Parameters.AddWithValue("@Mtg_Day2", dr["Mtg_Day2"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblmstVO

                    #region tblMtgHeader
                    // Meeting headers are matched on MtgHeaderID; only MtgHeaderText changes on
                    // update.
                    if (dtMaster.TableName == "tblMtgHeader")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            AccessCommand = new OleDbCommand("Select * from tblMtgHeader Where MtgHeaderID=@MtgHeaderID ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@MtgHeaderID", dr["MtgHeaderID"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);

                            DataTable dt = new DataTable();

                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // MtgHeaderText is bound first and MtgHeaderID second, matching
                                // placeholder order.
                                AccessCommand = new OleDbCommand("UPDATE tblMtgHeader Set MtgHeaderText=@MtgHeaderText Where MtgHeaderID=@MtgHeaderID ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@MtgHeaderText", dr["MtgHeaderText"]);
                                AccessCommand.Parameters.AddWithValue("@MtgHeaderID", dr["MtgHeaderID"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                AccessCommand = new OleDbCommand("INSERT INTO tblMtgHeader(MtgHeaderID,MtgHeaderText) VALUES (@MtgHeaderID,@MtgHeaderText) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@MtgHeaderID", dr["MtgHeaderID"]);
                                AccessCommand.Parameters.AddWithValue("@MtgHeaderText", dr["MtgHeaderText"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblMtgHeader

                    #region tblVoBank
                    // VO bank accounts are matched on the source ID, so every column other than
                    // ID, including FEDCode and defaultval, is overwritten on update.
                    if (dtMaster.TableName == "tblVoBank")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks the account up by ID inside the open transaction.
                            AccessCommand = new OleDbCommand("Select * from tblVoBank Where ID=@ID ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@ID", dr["ID"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Eight parameters: seven SET values in order, then ID for the
                                // WHERE clause.
                                AccessCommand = new OleDbCommand("UPDATE tblVoBank SET FEDCode=@FEDCode,BankCode=@BankCode,BranchCode=@BranchCode,IFSCCode=@IFSCCode,AccOpenDate=@AccOpenDate,BankAccountNo=@BankAccountNo,defaultval=@defaultval Where ID=@ID ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@FEDCode", dr["FEDCode"]);
                                AccessCommand.Parameters.AddWithValue("@BankCode", dr["BankCode"]);
                                AccessCommand.Parameters.AddWithValue("@BranchCode", dr["BranchCode"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                AccessCommand.Parameters.AddWithValue("@AccOpenDate", dr["AccOpenDate"]);
                                AccessCommand.Parameters.AddWithValue("@BankAccountNo", dr["BankAccountNo"]);
                                AccessCommand.Parameters.AddWithValue("@defaultval", dr["defaultval"]);
                                AccessCommand.Parameters.AddWithValue("@ID", dr["ID"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // The source ID is inserted as is, so target rows keep the same ID
                                // as the source.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVoBank(ID ,FEDCode,BankCode,BranchCode,IFSCCode,AccOpenDate,BankAccountNo,defaultval) VALUES (@ID ,@FEDCode,@BankCode,@BranchCode,@IFSCCode,@AccOpenDate,@BankAccountNo,@defaultval) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@ID", dr["ID"]);
                                AccessCommand.Parameters.AddWithValue("@FEDCode", dr["FEDCode"]);
                                AccessCommand.Parameters.AddWithValue("@BankCode", dr["BankCode"]);
                                AccessCommand.Parameters.AddWithValue("@BranchCode", dr["BranchCode"]);
                                AccessCommand.Parameters.AddWithValue("@IFSCCode", dr["IFSCCode"]);
                                AccessCommand.Parameters.AddWithValue("@AccOpenDate", dr["AccOpenDate"]);
                                AccessCommand.Parameters.AddWithValue("@BankAccountNo", dr["BankAccountNo"]);
                                AccessCommand.Parameters.AddWithValue("@defaultval", dr["defaultval"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVoBank

                    #region tblVOProcurementHeader
                    // Procurement headers are matched on ProcurementItemHeaderID; only HeaderText
                    // changes on update.
                    if (dtMaster.TableName == "tblVOProcurementHeader")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            AccessCommand = new OleDbCommand("Select * from tblVOProcurementHeader Where ProcurementItemHeaderID=@ProcurementItemHeaderID ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@ProcurementItemHeaderID", dr["ProcurementItemHeaderID"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // HeaderText is bound before ProcurementItemHeaderID because that
                                // is the placeholder order.
                                AccessCommand = new OleDbCommand("UPDATE tblVOProcurementHeader SET HeaderText=@HeaderText  where ProcurementItemHeaderID=@ProcurementItemHeaderID ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@HeaderText", dr["HeaderText"]);
                                AccessCommand.Parameters.AddWithValue("@ProcurementItemHeaderID", dr["ProcurementItemHeaderID"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOProcurementHeader(ProcurementItemHeaderID,HeaderText ) VALUES (@ProcurementItemHeaderID,@HeaderText ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@ProcurementItemHeaderID", dr["ProcurementItemHeaderID"]);
                                AccessCommand.Parameters.AddWithValue("@HeaderText", dr["HeaderText"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOProcurementHeader

                    #region dtRF_CIF
                    // Revolving and CIF rows are insert-only. A GroupCode already present exactly
                    // once in the target is left untouched, whatever the source holds.
                    if (dtMaster.TableName == "dtRF_CIF")
                    {
                        foreach (DataRow dr in dtMaster.Rows)
                        {
                            // Looks for an existing target row with this GroupCode inside the open
                            // transaction.
                            AccessCommand = new OleDbCommand("Select * from dtRF_CIF Where GroupCode=@GroupCode ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            // When exactly one target row exists nothing is written. A GroupCode
                            // found zero times, or two or more times, goes to the insert.
                            if (dt.Rows.Count == 1)
                            {

                            }
                            else
                            {
                                // Ten columns taken from the source row. The Select * source query
                                // supplies them, so each name used below must exist in the source
                                // table.
                                AccessCommand = new OleDbCommand("INSERT INTO dtRF_CIF(GroupCode,RF,RF_Date,CIF,CIF_Date,CreatedBy,CreatedOn,RejectFlag,PaymentModeID,FundSourceID ) VALUES (@GroupCode,@RF,@RF_Date,@CIF,@CIF_Date,@CreatedBy,@CreatedOn,@RejectFlag,@PaymentModeID,@FundSourceID ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@RF", dr["RF"]);
                                // DBNull.ToString() returns an empty string, so this test is true
                                // exactly when RF_Date is DBNull, and a null is passed. Any other
                                // value goes through Convert.ToDateTime; a value that cannot be
                                // read as a date throws and ends the master phase before the
                                // commit.
                                if (dr["RF_Date"] == DBNull.Value && dr["RF_Date"].ToString() == "")
                                {
                                    AccessCommand.Parameters.AddWithValue("@RF_Date", DBNull.Value);
                                }
                                else
                                {
                                    // The date is sent as text in day, abbreviated month name and
                                    // four-digit year form. The month name follows the current
                                    // culture, not a fixed one.
                                    AccessCommand.Parameters.AddWithValue("@RF_Date", Convert.ToDateTime(dr["RF_Date"]).ToString("dd-MMM-yyyy"));
                                }

                                AccessCommand.Parameters.AddWithValue("@CIF", dr["CIF"]);
                                // Same null handling as RF_Date: DBNull becomes a null parameter,
                                // and anything else is converted to a date and sent as formatted
                                // text.
                                if (dr["CIF_Date"] == DBNull.Value && dr["CIF_Date"].ToString() == "")
                                {
                                    AccessCommand.Parameters.AddWithValue("@CIF_Date", DBNull.Value);
                                }
                                else
                                {
                                    AccessCommand.Parameters.AddWithValue("@CIF_Date", Convert.ToDateTime(dr["CIF_Date"]).ToString("dd-MMM-yyyy"));
                                }


                                AccessCommand.Parameters.AddWithValue("@CreatedBy", dr["CreatedBy"]);
                                // CreatedOn follows the same rule as the other two dates in this
                                // insert.
                                if (dr["CreatedOn"] == DBNull.Value && dr["CreatedOn"].ToString() == "")
                                {
                                    AccessCommand.Parameters.AddWithValue("@CreatedOn", DBNull.Value);
                                }
                                else
                                {
                                    AccessCommand.Parameters.AddWithValue("@CreatedOn", Convert.ToDateTime(dr["CreatedOn"]).ToString("dd-MMM-yyyy"));
                                }

                                AccessCommand.Parameters.AddWithValue("@RejectFlag", dr["RejectFlag"]);
                                AccessCommand.Parameters.AddWithValue("@PaymentModeID", dr["PaymentModeID"]);
                                AccessCommand.Parameters.AddWithValue("@FundSourceID", dr["FundSourceID"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion dtRF_CIF
                    // SN++ sets the bar to the count before incrementing: the first master table
                    // sets 0, the second 4, and the fourteenth 13 × 4 = 52. The bar keeps its
                    // default maximum of 100, so listing more than 26 tables in all would make 26
                    // × 4 = 104 and setting Value would throw.
                    progressBar1.Value = SN++ * 4;
                }
                /*Commit Transaction here */
                AccessTransaction.Commit();
                // Closing only after the Commit makes the master writes permanent before the
                // transaction phase begins. A failure in the transaction phase does not undo them.
                con.Close();


                #endregion End VO Mpr Master

                #region VO MPR Transaction Data Download

                /*This Object used to get Transaction database connection string*/
                objDal = new DataAccessLayer.DAL();

                /*Open Transaction Database Connection Here*/
                con = new OleDbConnection();
                // A second target database with its own connection string; no connection or
                // transaction is shared with the master phase.
                con.ConnectionString = objDal.GetTransactionDatabaseConnectionString();
                if (con.State == ConnectionState.Closed)
                    con.Open();

                /*Begin Transaction*/
                AccessTransaction = con.BeginTransaction();

                OleDbCommand TransactionCommand = new OleDbCommand();

                // Same dispatch pattern as the master loop. SN continues from 14, so the first
                // transaction table sets the bar to 56.
                foreach (var TransactionTable in TransactionQueryList)
                {
                    var item = TransactionTable;
                    // A failure reading any transaction table throws before the second Commit, so
                    // none of the transaction-phase writes are committed, while the master phase
                    // stays committed.
                    DataTable dtTransaction = GetExecuteQueryData(item.Value, item.Key);

                    #region tblVOmember
                    // VO members are matched on VOMemerID. All 18 other columns, including VOCode
                    // and GroupCode, are overwritten on update.
                    if (dtTransaction.TableName == "tblVOmember")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            // Looks the member up by VOMemerID inside the transaction-phase
                            // transaction.
                            AccessCommand = new OleDbCommand("Select * from tblVOmember Where VOMemerID=@VOMemerID ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOMemerID", dr["VOMemerID"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Nineteen parameters: eighteen SET values in statement order,
                                // then VOMemerID for the WHERE clause.
                                AccessCommand = new OleDbCommand("UPDATE tblVOmember Set VOCode=@VOCode,GroupCode=@GroupCode,memberID=@memberID,Group_Name=@Group_Name,Father_hasbandName=@Father_hasbandName,GropMemberName=@GropMemberName, Grop_of_officerPostName=@Grop_of_officerPostName,PhoneNo=@PhoneNo,DateofJoin=@DateofJoin,Status=@Status,statecode=@statecode,Districtcode=@Districtcode,Blockcode=@Blockcode,Clustercode=@Clustercode,Villagecode=@Villagecode,VLFCode=@VLFCode,CLFCode=@CLFCode,BLFCode=@BLFCode Where VOMemerID=@VOMemerID", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@memberID", dr["memberID"]);
                                AccessCommand.Parameters.AddWithValue("@Group_Name", dr["Group_Name"]);
                                AccessCommand.Parameters.AddWithValue("@Father_hasbandName", dr["Father_hasbandName"]);
                                AccessCommand.Parameters.AddWithValue("@GropMemberName", dr["GropMemberName"]);
                                AccessCommand.Parameters.AddWithValue("@Grop_of_officerPostName", dr["Grop_of_officerPostName"]);
                                AccessCommand.Parameters.AddWithValue("@PhoneNo", dr["PhoneNo"]);
                                AccessCommand.Parameters.AddWithValue("@DateofJoin", dr["DateofJoin"]);
                                AccessCommand.Parameters.AddWithValue("@Status", dr["Status"]);
                                AccessCommand.Parameters.AddWithValue("@statecode", dr["statecode"]);
                                AccessCommand.Parameters.AddWithValue("@Districtcode", dr["Districtcode"]);
                                AccessCommand.Parameters.AddWithValue("@Blockcode", dr["Blockcode"]);
                                AccessCommand.Parameters.AddWithValue("@Clustercode", dr["Clustercode"]);
                                AccessCommand.Parameters.AddWithValue("@Villagecode", dr["Villagecode"]);
                                AccessCommand.Parameters.AddWithValue("@VLFCode", dr["VLFCode"]);
                                AccessCommand.Parameters.AddWithValue("@CLFCode", dr["CLFCode"]);
                                AccessCommand.Parameters.AddWithValue("@BLFCode", dr["BLFCode"]);
                                AccessCommand.Parameters.AddWithValue("@VOMemerID", dr["VOMemerID"]);

                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // VOMemerID comes first in both the column list and the parameters
                                // added below.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOmember(VOMemerID, VOCode,GroupCode,memberID,Group_Name,Father_hasbandName,GropMemberName, Grop_of_officerPostName,PhoneNo,DateofJoin,Status,statecode,Districtcode,Blockcode,Clustercode,Villagecode,VLFCode,CLFCode,BLFCode ) VALUES (@VOMemerID, @VOCode,@GroupCode,@memberID,@Group_Name,@Father_hasbandName,@GropMemberName, @Grop_of_officerPostName,@PhoneNo,@DateofJoin,@Status,@statecode,@Districtcode,@Blockcode,@Clustercode,@Villagecode,@VLFCode,@CLFCode,@BLFCode) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOMemerID", dr["VOMemerID"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@memberID", dr["memberID"]);
                                AccessCommand.Parameters.AddWithValue("@Group_Name", dr["Group_Name"]);
                                AccessCommand.Parameters.AddWithValue("@Father_hasbandName", dr["Father_hasbandName"]);
                                AccessCommand.Parameters.AddWithValue("@GropMemberName", dr["GropMemberName"]);
                                AccessCommand.Parameters.AddWithValue("@Grop_of_officerPostName", dr["Grop_of_officerPostName"]);
                                AccessCommand.Parameters.AddWithValue("@PhoneNo", dr["PhoneNo"]);
                                AccessCommand.Parameters.AddWithValue("@DateofJoin", dr["DateofJoin"]);
                                AccessCommand.Parameters.AddWithValue("@Status", dr["Status"]);
                                AccessCommand.Parameters.AddWithValue("@statecode", dr["statecode"]);
                                AccessCommand.Parameters.AddWithValue("@Districtcode", dr["Districtcode"]);
                                AccessCommand.Parameters.AddWithValue("@Blockcode", dr["Blockcode"]);
                                AccessCommand.Parameters.AddWithValue("@Clustercode", dr["Clustercode"]);
                                AccessCommand.Parameters.AddWithValue("@Villagecode", dr["Villagecode"]);
                                AccessCommand.Parameters.AddWithValue("@VLFCode", dr["VLFCode"]);
                                AccessCommand.Parameters.AddWithValue("@CLFCode", dr["CLFCode"]);
                                AccessCommand.Parameters.AddWithValue("@BLFCode", dr["BLFCode"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOmember

                    #region tblVOBankBalanceDetail
                    // Bank balances are matched on VOCode, MeetingNo, Month_ and Year_ together;
                    // Amount is the only column an update changes.
                    if (dtTransaction.TableName == "tblVOBankBalanceDetail")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            // The second string starts with a space so the concatenated SQL reads
                            // "AND  MeetingNo" and not "ANDMeetingNo".
                            AccessCommand = new OleDbCommand("Select * from tblVOBankBalanceDetail Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo AND Month_=@Month_ AND Year_=@Year_  ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            AccessCommand.Parameters.AddWithValue("@Month_", dr["Month_"]);
                            AccessCommand.Parameters.AddWithValue("@Year_", dr["Year_"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Amount is bound first and the four key parts after it, matching
                                // their order in the statement.
                                AccessCommand = new OleDbCommand("UPDATE tblVOBankBalanceDetail Set Amount=@Amount Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo AND Month_=@Month_ AND Year_=@Year_ ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@Amount", dr["Amount"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@Month_", dr["Month_"]);
                                AccessCommand.Parameters.AddWithValue("@Year_", dr["Year_"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // A new balance row needs all four key parts plus the amount.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOBankBalanceDetail(VOCode,MeetingNo,Month_,Year_,Amount ) VALUES (@VOCode,@MeetingNo,@Month_,@Year_,@Amount) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@Month_", dr["Month_"]);
                                AccessCommand.Parameters.AddWithValue("@Year_", dr["Year_"]);
                                AccessCommand.Parameters.AddWithValue("@Amount", dr["Amount"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOBankBalanceDetail

                    #region tblVOCashInHandDetail
                    // Cash in hand uses the same four-part key and amount-only update as the bank
                    // balance table.
                    if (dtTransaction.TableName == "tblVOCashInHandDetail")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            AccessCommand = new OleDbCommand("Select * from tblVOCashInHandDetail Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo AND Month_=@Month_ AND Year_=@Year_  ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            AccessCommand.Parameters.AddWithValue("@Month_", dr["Month_"]);
                            AccessCommand.Parameters.AddWithValue("@Year_", dr["Year_"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Amount first, then VOCode, MeetingNo, Month_ and Year_, matching
                                // the placeholders.
                                AccessCommand = new OleDbCommand("UPDATE tblVOCashInHandDetail Set Amount=@Amount Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo AND Month_=@Month_ AND Year_=@Year_ ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@Amount", dr["Amount"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@Month_", dr["Month_"]);
                                AccessCommand.Parameters.AddWithValue("@Year_", dr["Year_"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOCashInHandDetail(VOCode,MeetingNo,Month_,Year_,Amount ) VALUES (@VOCode,@MeetingNo,@Month_,@Year_,@Amount) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@Month_", dr["Month_"]);
                                AccessCommand.Parameters.AddWithValue("@Year_", dr["Year_"]);
                                AccessCommand.Parameters.AddWithValue("@Amount", dr["Amount"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOCashInHandDetail

                    #region tblVoLoanDetail
                    // Loans are matched on VOCode, GroupCode, MeetingNo and LoanNo. MeetingDate is
                    // written only when the loan is inserted.
                    if (dtTransaction.TableName == "tblVoLoanDetail")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            // Four key parts bound in WHERE-clause order.
                            AccessCommand = new OleDbCommand("Select * from tblVoLoanDetail Where VOCode=@VOCode AND " +
                                " GroupCode=@GroupCode AND MeetingNo=@MeetingNo AND LoanNo=@LoanNo ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Seven SET values and four key parts give eleven parameters,
                                // added below in that order.
                                AccessCommand = new OleDbCommand("UPDATE tblVoLoanDetail Set LoanAmt=@LoanAmt,LoanInterest=@LoanInterest,PurposeID=@PurposeID,NoOfInstallment=@NoOfInstallment,FlagLoanComplete=@FlagLoanComplete,FlagIsOnline=@FlagIsOnline,CompFlag_MtgNo=@CompFlag_MtgNo Where VOCode=@VOCode AND " +
                                " GroupCode=@GroupCode AND MeetingNo=@MeetingNo AND LoanNo=@LoanNo ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@LoanAmt", dr["LoanAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanInterest", dr["LoanInterest"]);
                                AccessCommand.Parameters.AddWithValue("@PurposeID", dr["PurposeID"]);
                                AccessCommand.Parameters.AddWithValue("@NoOfInstallment", dr["NoOfInstallment"]);
                                AccessCommand.Parameters.AddWithValue("@FlagLoanComplete", dr["FlagLoanComplete"]);
                                AccessCommand.Parameters.AddWithValue("@FlagIsOnline", dr["FlagIsOnline"]);
                                // DBNull.ToString() is empty, so both a null and an empty string
                                // become a null parameter; any other value is passed unchanged.
                                AccessCommand.Parameters.AddWithValue("@CompFlag_MtgNo", dr["CompFlag_MtgNo"].ToString() == "" ? DBNull.Value : dr["CompFlag_MtgNo"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // The only place MeetingDate is written for a loan.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVoLoanDetail(VOCode,GroupCode,MeetingNo,MeetingDate,LoanNo,LoanAmt,LoanInterest,PurposeID,NoOfInstallment,FlagLoanComplete,FlagIsOnline,CompFlag_MtgNo ) VALUES (@VOCode,@GroupCode,@MeetingNo,@MeetingDate,@LoanNo,@LoanAmt,@LoanInterest,@PurposeID,@NoOfInstallment,@FlagLoanComplete,@FlagIsOnline,@CompFlag_MtgNo) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                                AccessCommand.Parameters.AddWithValue("@LoanAmt", dr["LoanAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanInterest", dr["LoanInterest"]);
                                AccessCommand.Parameters.AddWithValue("@PurposeID", dr["PurposeID"]);
                                AccessCommand.Parameters.AddWithValue("@NoOfInstallment", dr["NoOfInstallment"]);
                                AccessCommand.Parameters.AddWithValue("@FlagLoanComplete", dr["FlagLoanComplete"]);
                                AccessCommand.Parameters.AddWithValue("@FlagIsOnline", dr["FlagIsOnline"]);
                                AccessCommand.Parameters.AddWithValue("@CompFlag_MtgNo", dr["CompFlag_MtgNo"].ToString() == "" ? DBNull.Value : dr["CompFlag_MtgNo"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVoLoanDetail

                    #region tblVOLoanRepaymentDetail
                    // Repayments share the loan's four-part key. RepaymentDate is written only on
                    // insert, and an update changes the demand and disbursement amounts and
                    // FlagLoanComplete.
                    if (dtTransaction.TableName == "tblVOLoanRepaymentDetail")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            AccessCommand = new OleDbCommand("Select * from tblVOLoanRepaymentDetail Where VOCode=@VOCode AND " +
                                " GroupCode=@GroupCode AND MeetingNo=@MeetingNo AND LoanNo=@LoanNo ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Five SET values followed by four key parts, nine parameters in
                                // all.
                                AccessCommand = new OleDbCommand("UPDATE tblVOLoanRepaymentDetail Set LoanDemandAmt=@LoanDemandAmt ,LoanDemandInterest=@LoanDemandInterest ,LoanDisbursementAmt=@LoanDisbursementAmt ,LoanDisbursementInterest=@LoanDisbursementInterest ,FlagLoanComplete=@FlagLoanComplete Where VOCode=@VOCode AND " +
                                " GroupCode=@GroupCode AND MeetingNo=@MeetingNo AND LoanNo=@LoanNo ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandAmt", dr["LoanDemandAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandInterest", dr["LoanDemandInterest"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementAmt", dr["LoanDisbursementAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementInterest", dr["LoanDisbursementInterest"]);
                                AccessCommand.Parameters.AddWithValue("@FlagLoanComplete", dr["FlagLoanComplete"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // RepaymentDate is inserted from the source and never touched by
                                // later updates.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOLoanRepaymentDetail(VOCode ,GroupCode ,MeetingNo ,LoanNo ,RepaymentDate ,LoanDemandAmt ,LoanDemandInterest ,LoanDisbursementAmt ,LoanDisbursementInterest ,FlagLoanComplete ) VALUES (@VOCode ,@GroupCode ,@MeetingNo ,@LoanNo ,@RepaymentDate ,@LoanDemandAmt ,@LoanDemandInterest ,@LoanDisbursementAmt ,@LoanDisbursementInterest ,@FlagLoanComplete) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                                AccessCommand.Parameters.AddWithValue("@RepaymentDate", dr["RepaymentDate"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandAmt", dr["LoanDemandAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandInterest", dr["LoanDemandInterest"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementAmt", dr["LoanDisbursementAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementInterest", dr["LoanDisbursementInterest"]);
                                AccessCommand.Parameters.AddWithValue("@FlagLoanComplete", dr["FlagLoanComplete"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOLoanRepaymentDetail

                    #region tblVOMeeting
                    // Meetings are matched on VOCode and MeetingNo. An update changes dates,
                    // flags, SHG counts and balances, but not location codes or the created and
                    // modified fields.
                    if (dtTransaction.TableName == "tblVOMeeting")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            // Two key parts bound in WHERE-clause order.
                            AccessCommand = new OleDbCommand("Select * from tblVOMeeting Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Eleven SET values, then VOCode and MeetingNo, thirteen
                                // parameters in all.
                                AccessCommand = new OleDbCommand("UPDATE tblVOMeeting Set MeetingDate=@MeetingDate ,Meeting_Month=@Meeting_Month ,Meeting_Year=@Meeting_Year ,FlagOpen=@FlagOpen ,FlagClose=@FlagClose ,FlagExport=@FlagExport ,TotalNoSHG=@TotalNoSHG ,PresentSHG=@PresentSHG ,OpBal=@OpBal ,ClBal=@ClBal ,TotalMeetingHeld=@TotalMeetingHeld  Where VOCode=@VOCode AND MeetingNo=@MeetingNo ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@Meeting_Month", dr["Meeting_Month"]);
                                AccessCommand.Parameters.AddWithValue("@Meeting_Year", dr["Meeting_Year"]);
                                AccessCommand.Parameters.AddWithValue("@FlagOpen", dr["FlagOpen"]);
                                AccessCommand.Parameters.AddWithValue("@FlagClose", dr["FlagClose"]);
                                AccessCommand.Parameters.AddWithValue("@FlagExport", dr["FlagExport"]);
                                AccessCommand.Parameters.AddWithValue("@TotalNoSHG", dr["TotalNoSHG"]);
                                AccessCommand.Parameters.AddWithValue("@PresentSHG", dr["PresentSHG"]);
                                AccessCommand.Parameters.AddWithValue("@OpBal", dr["OpBal"]);
                                AccessCommand.Parameters.AddWithValue("@ClBal", dr["ClBal"]);
                                AccessCommand.Parameters.AddWithValue("@TotalMeetingHeld", dr["TotalMeetingHeld"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Twenty-three columns inserted, including the location codes and
                                // created and modified fields that updates never write.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOMeeting(StateCode ,DistrictCode ,BlockCode ,ClusterCode ,VillageCode ,VOCode ,MeetingNo ,MeetingDate ,Meeting_Month ,Meeting_Year ,FlagOpen ,FlagClose ,FlagExport ,CreatedOn ,CreatedBy ,ModifiedOn ,ModifiedBy,ModificationNo ,TotalNoSHG ,PresentSHG ,OpBal ,ClBal ,TotalMeetingHeld) VALUES (@StateCode ,@DistrictCode ,@BlockCode ,@ClusterCode ,@VillageCode ,@VOCode ,@MeetingNo ,@MeetingDate ,@Meeting_Month ,@Meeting_Year ,@FlagOpen ,@FlagClose ,@FlagExport ,@CreatedOn ,@CreatedBy ,@ModifiedOn ,@ModifiedBy,@ModificationNo ,@TotalNoSHG ,@PresentSHG ,@OpBal ,@ClBal,@TotalMeetingHeld ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@StateCode", dr["StateCode"]);
                                AccessCommand.Parameters.AddWithValue("@DistrictCode", dr["DistrictCode"]);
                                AccessCommand.Parameters.AddWithValue("@BlockCode", dr["BlockCode"]);
                                AccessCommand.Parameters.AddWithValue("@ClusterCode", dr["ClusterCode"]);
                                AccessCommand.Parameters.AddWithValue("@VillageCode", dr["VillageCode"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@Meeting_Month", dr["Meeting_Month"]);
                                AccessCommand.Parameters.AddWithValue("@Meeting_Year", dr["Meeting_Year"]);
                                AccessCommand.Parameters.AddWithValue("@FlagOpen", dr["FlagOpen"]);
                                AccessCommand.Parameters.AddWithValue("@FlagClose", dr["FlagClose"]);
                                AccessCommand.Parameters.AddWithValue("@FlagExport", dr["FlagExport"]);
                                AccessCommand.Parameters.AddWithValue("@CreatedOn", dr["CreatedOn"]);
                                AccessCommand.Parameters.AddWithValue("@CreatedBy", dr["CreatedBy"]);
                                AccessCommand.Parameters.AddWithValue("@ModifiedOn", dr["ModifiedOn"]);
                                AccessCommand.Parameters.AddWithValue("@ModifiedBy", dr["ModifiedBy"]);
                                AccessCommand.Parameters.AddWithValue("@ModificationNo", dr["ModificationNo"]);
                                AccessCommand.Parameters.AddWithValue("@TotalNoSHG", dr["TotalNoSHG"]);
                                AccessCommand.Parameters.AddWithValue("@PresentSHG", dr["PresentSHG"]);
                                AccessCommand.Parameters.AddWithValue("@OpBal", dr["OpBal"]);
                                AccessCommand.Parameters.AddWithValue("@ClBal", dr["ClBal"]);
                                AccessCommand.Parameters.AddWithValue("@TotalMeetingHeld", dr["TotalMeetingHeld"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOMeeting

                    #region tblVOMeetingDetail
                    // Meeting details are matched on VOCode, GroupCode and MeetingNo, one row per
                    // group per meeting.
                    if (dtTransaction.TableName == "tblVOMeetingDetail")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            AccessCommand = new OleDbCommand("Select * from tblVOMeetingDetail Where VOCode=@VOCode AND " +
                                " GroupCode=@GroupCode AND MeetingNo=@MeetingNo ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Twelve SET values, then the three key parts, fifteen parameters
                                // in that order.
                                AccessCommand = new OleDbCommand("UPDATE tblVOMeetingDetail Set SHGPresentMemberNo=@SHGPresentMemberNo ,MemberFee=@MemberFee ,MemberMonthlySaving=@MemberMonthlySaving ,LoanDemandAmt=@LoanDemandAmt ,LoanDemandInterest=@LoanDemandInterest ,LoanDisbursementAmt=@LoanDisbursementAmt ,LoanDisbursementInterest=@LoanDisbursementInterest ,PaymentHeadID=@PaymentHeadID ,PaymentInterestRate=@PaymentInterestRate ,PaymentAmount=@PaymentAmount ,NoOfInstallment=@NoOfInstallment ,GradingNumber=@GradingNumber Where VOCode=@VOCode AND GroupCode=@GroupCode AND MeetingNo=@MeetingNo ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@SHGPresentMemberNo", dr["SHGPresentMemberNo"]);
                                AccessCommand.Parameters.AddWithValue("@MemberFee", dr["MemberFee"]);
                                AccessCommand.Parameters.AddWithValue("@MemberMonthlySaving", dr["MemberMonthlySaving"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandAmt", dr["LoanDemandAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandInterest", dr["LoanDemandInterest"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementAmt", dr["LoanDisbursementAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementInterest", dr["LoanDisbursementInterest"]);
                                AccessCommand.Parameters.AddWithValue("@PaymentHeadID", dr["PaymentHeadID"]);
                                AccessCommand.Parameters.AddWithValue("@PaymentInterestRate", dr["PaymentInterestRate"]);
                                AccessCommand.Parameters.AddWithValue("@PaymentAmount", dr["PaymentAmount"]);
                                AccessCommand.Parameters.AddWithValue("@NoOfInstallment", dr["NoOfInstallment"]);
                                AccessCommand.Parameters.AddWithValue("@GradingNumber", dr["GradingNumber"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Fifteen columns, with the three key parts first, matching the
                                // parameters added below.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOMeetingDetail(VOCode ,GroupCode ,MeetingNo ,SHGPresentMemberNo ,MemberFee ,MemberMonthlySaving ,LoanDemandAmt ,LoanDemandInterest ,LoanDisbursementAmt ,LoanDisbursementInterest ,PaymentHeadID ,PaymentInterestRate ,PaymentAmount ,NoOfInstallment ,GradingNumber ) VALUES (@VOCode ,@GroupCode ,@MeetingNo ,@SHGPresentMemberNo ,@MemberFee ,@MemberMonthlySaving ,@LoanDemandAmt ,@LoanDemandInterest ,@LoanDisbursementAmt ,@LoanDisbursementInterest ,@PaymentHeadID ,@PaymentInterestRate ,@PaymentAmount ,@NoOfInstallment ,@GradingNumber ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@SHGPresentMemberNo", dr["SHGPresentMemberNo"]);
                                AccessCommand.Parameters.AddWithValue("@MemberFee", dr["MemberFee"]);
                                AccessCommand.Parameters.AddWithValue("@MemberMonthlySaving", dr["MemberMonthlySaving"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandAmt", dr["LoanDemandAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDemandInterest", dr["LoanDemandInterest"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementAmt", dr["LoanDisbursementAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanDisbursementInterest", dr["LoanDisbursementInterest"]);
                                AccessCommand.Parameters.AddWithValue("@PaymentHeadID", dr["PaymentHeadID"]);
                                AccessCommand.Parameters.AddWithValue("@PaymentInterestRate", dr["PaymentInterestRate"]);
                                AccessCommand.Parameters.AddWithValue("@PaymentAmount", dr["PaymentAmount"]);
                                AccessCommand.Parameters.AddWithValue("@NoOfInstallment", dr["NoOfInstallment"]);
                                AccessCommand.Parameters.AddWithValue("@GradingNumber", dr["GradingNumber"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOMeetingDetail

                    #region tblVOPaymentAmountDetail
                    // Payment amounts are matched on VOCode and MeetingNo, one row per meeting.
                    if (dtTransaction.TableName == "tblVOPaymentAmountDetail")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            AccessCommand = new OleDbCommand("Select * from tblVOPaymentAmountDetail Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Thirty-one SET placeholders plus VOCode and MeetingNo make 33.
                                // The values below follow that exact order, so each cadre and
                                // other-payment head pair must stay adjacent.
                                AccessCommand = new OleDbCommand("UPDATE tblVOPaymentAmountDetail Set MeetingDate=@MeetingDate ,MemberFeeAmt=@MemberFeeAmt ,MonthlySavingAmt=@MonthlySavingAmt ,ShareCapitalAmt=@ShareCapitalAmt ,ServiceChargeAmt=@ServiceChargeAmt ,PrincipalAmt=@PrincipalAmt ,InterestAmt=@InterestAmt ,PenaltyAmt=@PenaltyAmt ,OfficeRentAmt=@OfficeRentAmt ,CadrePaymentHead1=@CadrePaymentHead1 ,CadrePaymentHead1Amt=@CadrePaymentHead1Amt ,CadrePaymentHead2=@CadrePaymentHead2 ,CadrePaymentHead2Amt=@CadrePaymentHead2Amt ,CadrePaymentHead3=@CadrePaymentHead3 ,CadrePaymentHead3Amt=@CadrePaymentHead3Amt ,CadrePaymentHead4=@CadrePaymentHead4 ,CadrePaymentHead4Amt=@CadrePaymentHead4Amt ,CadrePaymentHead5=@CadrePaymentHead5 ,CadrePaymentHead5Amt=@CadrePaymentHead5Amt ,TrainingCapacityBuildingAmt=@TrainingCapacityBuildingAmt ,TravelAllowanceAmt=@TravelAllowanceAmt ,StationeryExpenseAmt=@StationeryExpenseAmt ,MeetingExpenseAmt=@MeetingExpenseAmt ,BankFeeAmt=@BankFeeAmt ,LoanPaymentAmt=@LoanPaymentAmt ,OtherPaymentHead1=@OtherPaymentHead1 ,OtherPaymentHead1Amt=@OtherPaymentHead1Amt ,OtherPaymentHead2=@OtherPaymentHead2 ,OtherPaymentHead2Amt=@OtherPaymentHead2Amt ,OtherPaymentHead3=@OtherPaymentHead3  ,OtherPaymentHead3Amt=@OtherPaymentHead3Amt Where VOCode=@VOCode AND MeetingNo=@MeetingNo ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@MemberFeeAmt", dr["MemberFeeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@MonthlySavingAmt", dr["MonthlySavingAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ShareCapitalAmt", dr["ShareCapitalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ServiceChargeAmt", dr["ServiceChargeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PrincipalAmt", dr["PrincipalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@InterestAmt", dr["InterestAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PenaltyAmt", dr["PenaltyAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OfficeRentAmt", dr["OfficeRentAmt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead1", dr["CadrePaymentHead1"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead1Amt", dr["CadrePaymentHead1Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead2", dr["CadrePaymentHead2"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead2Amt", dr["CadrePaymentHead2Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead3", dr["CadrePaymentHead3"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead3Amt", dr["CadrePaymentHead3Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead4", dr["CadrePaymentHead4"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead4Amt", dr["CadrePaymentHead4Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead5", dr["CadrePaymentHead5"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead5Amt", dr["CadrePaymentHead5Amt"]);
                                AccessCommand.Parameters.AddWithValue("@TrainingCapacityBuildingAmt", dr["TrainingCapacityBuildingAmt"]);
                                AccessCommand.Parameters.AddWithValue("@TravelAllowanceAmt", dr["TravelAllowanceAmt"]);
                                AccessCommand.Parameters.AddWithValue("@StationeryExpenseAmt", dr["StationeryExpenseAmt"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingExpenseAmt", dr["MeetingExpenseAmt"]);
                                AccessCommand.Parameters.AddWithValue("@BankFeeAmt", dr["BankFeeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanPaymentAmt", dr["LoanPaymentAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead1", dr["OtherPaymentHead1"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead1Amt", dr["OtherPaymentHead1Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead2", dr["OtherPaymentHead2"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead2Amt", dr["OtherPaymentHead2Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead3", dr["OtherPaymentHead3"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead3Amt", dr["OtherPaymentHead3Amt"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Thirty-three columns with VOCode and MeetingNo first; the
                                // parameters below are added in the same order.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOPaymentAmountDetail(VOCode ,MeetingNo ,MeetingDate ,MemberFeeAmt ,MonthlySavingAmt ,ShareCapitalAmt ,ServiceChargeAmt ,PrincipalAmt ,InterestAmt ,PenaltyAmt ,OfficeRentAmt ,CadrePaymentHead1 ,CadrePaymentHead1Amt ,CadrePaymentHead2 ,CadrePaymentHead2Amt ,CadrePaymentHead3 ,CadrePaymentHead3Amt ,CadrePaymentHead4 ,CadrePaymentHead4Amt ,CadrePaymentHead5 ,CadrePaymentHead5Amt ,TrainingCapacityBuildingAmt ,TravelAllowanceAmt ,StationeryExpenseAmt ,MeetingExpenseAmt ,BankFeeAmt ,LoanPaymentAmt ,OtherPaymentHead1 ,OtherPaymentHead1Amt ,OtherPaymentHead2 ,OtherPaymentHead2Amt ,OtherPaymentHead3 ,OtherPaymentHead3Amt ) VALUES (@VOCode ,@MeetingNo ,@MeetingDate ,@MemberFeeAmt ,@MonthlySavingAmt ,@ShareCapitalAmt ,@ServiceChargeAmt ,@PrincipalAmt ,@InterestAmt ,@PenaltyAmt ,@OfficeRentAmt ,@CadrePaymentHead1 ,@CadrePaymentHead1Amt ,@CadrePaymentHead2 ,@CadrePaymentHead2Amt ,@CadrePaymentHead3 ,@CadrePaymentHead3Amt ,@CadrePaymentHead4 ,@CadrePaymentHead4Amt ,@CadrePaymentHead5 ,@CadrePaymentHead5Amt ,@TrainingCapacityBuildingAmt ,@TravelAllowanceAmt ,@StationeryExpenseAmt ,@MeetingExpenseAmt ,@BankFeeAmt ,@LoanPaymentAmt ,@OtherPaymentHead1 ,@OtherPaymentHead1Amt ,@OtherPaymentHead2 ,@OtherPaymentHead2Amt ,@OtherPaymentHead3 ,@OtherPaymentHead3Amt ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@MemberFeeAmt", dr["MemberFeeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@MonthlySavingAmt", dr["MonthlySavingAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ShareCapitalAmt", dr["ShareCapitalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ServiceChargeAmt", dr["ServiceChargeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PrincipalAmt", dr["PrincipalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@InterestAmt", dr["InterestAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PenaltyAmt", dr["PenaltyAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OfficeRentAmt", dr["OfficeRentAmt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead1", dr["CadrePaymentHead1"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead1Amt", dr["CadrePaymentHead1Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead2", dr["CadrePaymentHead2"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead2Amt", dr["CadrePaymentHead2Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead3", dr["CadrePaymentHead3"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead3Amt", dr["CadrePaymentHead3Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead4", dr["CadrePaymentHead4"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead4Amt", dr["CadrePaymentHead4Amt"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead5", dr["CadrePaymentHead5"]);
                                AccessCommand.Parameters.AddWithValue("@CadrePaymentHead5Amt", dr["CadrePaymentHead5Amt"]);
                                AccessCommand.Parameters.AddWithValue("@TrainingCapacityBuildingAmt", dr["TrainingCapacityBuildingAmt"]);
                                AccessCommand.Parameters.AddWithValue("@TravelAllowanceAmt", dr["TravelAllowanceAmt"]);
                                AccessCommand.Parameters.AddWithValue("@StationeryExpenseAmt", dr["StationeryExpenseAmt"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingExpenseAmt", dr["MeetingExpenseAmt"]);
                                AccessCommand.Parameters.AddWithValue("@BankFeeAmt", dr["BankFeeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@LoanPaymentAmt", dr["LoanPaymentAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead1", dr["OtherPaymentHead1"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead1Amt", dr["OtherPaymentHead1Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead2", dr["OtherPaymentHead2"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead2Amt", dr["OtherPaymentHead2Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead3", dr["OtherPaymentHead3"]);
                                AccessCommand.Parameters.AddWithValue("@OtherPaymentHead3Amt", dr["OtherPaymentHead3Amt"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOPaymentAmountDetail

                    #region tblVOProcurementAmountDetail
                    // The key is VOCode, MeetingNo and the item's header, so each procurement
                    // item of a meeting keeps a row of its own.
                    if (dtTransaction.TableName == "tblVOProcurementAmountDetail")
                    {
                        // Each source row is looked up by its three key parts, then updated or
                        // inserted as for the other tables.
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            // ProcurementItemHeaderID is the third key part, bound after VOCode
                            // and MeetingNo.
                            AccessCommand = new OleDbCommand("Select * from tblVOProcurementAmountDetail Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo AND ProcurementItemHeaderID=@ProcurementItemHeaderID ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            AccessCommand.Parameters.AddWithValue("@ProcurementItemHeaderID", dr["ProcurementItemHeaderID"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // ProcurementItemHeaderID appears twice, once in SET and once in
                                // WHERE. With positional binding it needs two values, at positions
                                // 2 and 10. Both come from the same row, so the SET leaves the key
                                // unchanged.
                                AccessCommand = new OleDbCommand("UPDATE tblVOProcurementAmountDetail Set MeetingDate=@MeetingDate ,ProcurementItemHeaderID=@ProcurementItemHeaderID ,Amount=@Amount ,ProcurementItemType=@ProcurementItemType ,OrderNo=@OrderNo ,OrderDate=@OrderDate ,ProcurementOtherItemName=@ProcurementOtherItemName Where VOCode=@VOCode AND MeetingNo=@MeetingNo AND ProcurementItemHeaderID=@ProcurementItemHeaderID ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@ProcurementItemHeaderID", dr["ProcurementItemHeaderID"]);
                                AccessCommand.Parameters.AddWithValue("@Amount", dr["Amount"]);
                                AccessCommand.Parameters.AddWithValue("@ProcurementItemType", dr["ProcurementItemType"]);
                                AccessCommand.Parameters.AddWithValue("@OrderNo", dr["OrderNo"]);
                                AccessCommand.Parameters.AddWithValue("@OrderDate", dr["OrderDate"]);
                                AccessCommand.Parameters.AddWithValue("@ProcurementOtherItemName", dr["ProcurementOtherItemName"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                // The second ProcurementItemHeaderID value, filling the last
                                // placeholder in the WHERE clause.
                                AccessCommand.Parameters.AddWithValue("@ProcurementItemHeaderID", dr["ProcurementItemHeaderID"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Nine columns inserted, keyed by VOCode, MeetingNo and the item
                                // header.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOProcurementAmountDetail(VOCode ,MeetingNo ,MeetingDate ,ProcurementItemHeaderID ,Amount ,ProcurementItemType ,OrderNo ,OrderDate ,ProcurementOtherItemName ) VALUES (@VOCode ,@MeetingNo ,@MeetingDate ,@ProcurementItemHeaderID ,@Amount ,@ProcurementItemType ,@OrderNo ,@OrderDate ,@ProcurementOtherItemName ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@ProcurementItemHeaderID", dr["ProcurementItemHeaderID"]);
                                AccessCommand.Parameters.AddWithValue("@Amount", dr["Amount"]);
                                AccessCommand.Parameters.AddWithValue("@ProcurementItemType", dr["ProcurementItemType"]);
                                AccessCommand.Parameters.AddWithValue("@OrderNo", dr["OrderNo"]);
                                AccessCommand.Parameters.AddWithValue("@OrderDate", dr["OrderDate"]);
                                AccessCommand.Parameters.AddWithValue("@ProcurementOtherItemName", dr["ProcurementOtherItemName"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOProcurementAmountDetail

                    #region tblVOReceivedAmountDetail
                    // Received amounts are matched on VOCode and MeetingNo, one row per meeting.
                    if (dtTransaction.TableName == "tblVOReceivedAmountDetail")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            AccessCommand = new OleDbCommand("Select * from tblVOReceivedAmountDetail Where VOCode=@VOCode AND " +
                                " MeetingNo=@MeetingNo ", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            if (dt.Rows.Count == 1)
                            {
                                // Twenty SET values, then VOCode and MeetingNo, twenty-two
                                // parameters in that order.
                                AccessCommand = new OleDbCommand("UPDATE tblVOReceivedAmountDetail Set MeetingDate=@MeetingDate ,MonthlySavingAmt=@MonthlySavingAmt ,ShareCapitalAmt=@ShareCapitalAmt ,MemberFeeAmt=@MemberFeeAmt ,ServiceChargeAmt=@ServiceChargeAmt ,PrincipalAmt=@PrincipalAmt ,InterestAmt=@InterestAmt ,PenaltyAmt=@PenaltyAmt ,HRF_VRFAmt=@HRF_VRFAmt ,CR_CIF_ReceiptAmt=@CR_CIF_ReceiptAmt ,GrantAmt=@GrantAmt ,ManagementCoastAmt=@ManagementCoastAmt ,BankInterestAmt=@BankInterestAmt ,OtherServiceChargeAmt=@OtherServiceChargeAmt ,OtherReceiptHead1=@OtherReceiptHead1 ,OtherReceiptHead1Amt=@OtherReceiptHead1Amt ,OtherReceiptHead2=@OtherReceiptHead2 ,OtherReceiptHead2Amt=@OtherReceiptHead2Amt ,OtherReceiptHead3=@OtherReceiptHead3 ,OtherReceiptHead3Amt=@OtherReceiptHead3Amt Where VOCode=@VOCode AND MeetingNo=@MeetingNo ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@MonthlySavingAmt", dr["MonthlySavingAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ShareCapitalAmt", dr["ShareCapitalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@MemberFeeAmt", dr["MemberFeeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ServiceChargeAmt", dr["ServiceChargeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PrincipalAmt", dr["PrincipalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@InterestAmt", dr["InterestAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PenaltyAmt", dr["PenaltyAmt"]);
                                AccessCommand.Parameters.AddWithValue("@HRF_VRFAmt", dr["HRF_VRFAmt"]);
                                AccessCommand.Parameters.AddWithValue("@CR_CIF_ReceiptAmt", dr["CR_CIF_ReceiptAmt"]);
                                AccessCommand.Parameters.AddWithValue("@GrantAmt", dr["GrantAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ManagementCoastAmt", dr["ManagementCoastAmt"]);
                                AccessCommand.Parameters.AddWithValue("@BankInterestAmt", dr["BankInterestAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherServiceChargeAmt", dr["OtherServiceChargeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead1", dr["OtherReceiptHead1"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead1Amt", dr["OtherReceiptHead1Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead2", dr["OtherReceiptHead2"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead2Amt", dr["OtherReceiptHead2Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead3", dr["OtherReceiptHead3"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead3Amt", dr["OtherReceiptHead3Amt"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                // Twenty-two columns with the two key parts first, matching the
                                // parameter order below.
                                AccessCommand = new OleDbCommand("INSERT INTO tblVOReceivedAmountDetail(VOCode ,MeetingNo ,MeetingDate ,MonthlySavingAmt ,ShareCapitalAmt ,MemberFeeAmt ,ServiceChargeAmt ,PrincipalAmt ,InterestAmt ,PenaltyAmt ,HRF_VRFAmt ,CR_CIF_ReceiptAmt ,GrantAmt ,ManagementCoastAmt ,BankInterestAmt ,OtherServiceChargeAmt ,OtherReceiptHead1 ,OtherReceiptHead1Amt ,OtherReceiptHead2 ,OtherReceiptHead2Amt ,OtherReceiptHead3 ,OtherReceiptHead3Amt ) VALUES (@VOCode ,@MeetingNo ,@MeetingDate ,@MonthlySavingAmt ,@ShareCapitalAmt ,@MemberFeeAmt ,@ServiceChargeAmt ,@PrincipalAmt ,@InterestAmt ,@PenaltyAmt ,@HRF_VRFAmt ,@CR_CIF_ReceiptAmt ,@GrantAmt ,@ManagementCoastAmt ,@BankInterestAmt ,@OtherServiceChargeAmt ,@OtherReceiptHead1 ,@OtherReceiptHead1Amt ,@OtherReceiptHead2 ,@OtherReceiptHead2Amt ,@OtherReceiptHead3 ,@OtherReceiptHead3Amt ) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingDate", dr["MeetingDate"]);
                                AccessCommand.Parameters.AddWithValue("@MonthlySavingAmt", dr["MonthlySavingAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ShareCapitalAmt", dr["ShareCapitalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@MemberFeeAmt", dr["MemberFeeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ServiceChargeAmt", dr["ServiceChargeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PrincipalAmt", dr["PrincipalAmt"]);
                                AccessCommand.Parameters.AddWithValue("@InterestAmt", dr["InterestAmt"]);
                                AccessCommand.Parameters.AddWithValue("@PenaltyAmt", dr["PenaltyAmt"]);
                                AccessCommand.Parameters.AddWithValue("@HRF_VRFAmt", dr["HRF_VRFAmt"]);
                                AccessCommand.Parameters.AddWithValue("@CR_CIF_ReceiptAmt", dr["CR_CIF_ReceiptAmt"]);
                                AccessCommand.Parameters.AddWithValue("@GrantAmt", dr["GrantAmt"]);
                                AccessCommand.Parameters.AddWithValue("@ManagementCoastAmt", dr["ManagementCoastAmt"]);
                                AccessCommand.Parameters.AddWithValue("@BankInterestAmt", dr["BankInterestAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherServiceChargeAmt", dr["OtherServiceChargeAmt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead1", dr["OtherReceiptHead1"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead1Amt", dr["OtherReceiptHead1Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead2", dr["OtherReceiptHead2"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead2Amt", dr["OtherReceiptHead2Amt"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead3", dr["OtherReceiptHead3"]);
                                AccessCommand.Parameters.AddWithValue("@OtherReceiptHead3Amt", dr["OtherReceiptHead3Amt"]);
                                AccessCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion tblVOReceivedAmountDetail

                    #region dtMtgDetLoanSchedule

                    // Loan schedule rows are matched on VOCode, GroupCode, LoanNo, InstallmentNo
                    // and SubInstallmentNo. MeetingNo, Flag and TxnMtgNo are overwritten on
                    // update.
                    if (dtTransaction.TableName == "dtMtgDetLoanSchedule")
                    {
                        foreach (DataRow dr in dtTransaction.Rows)
                        {
                            // Five key parts bound in WHERE-clause order.
                            AccessCommand = new OleDbCommand("select * from dtMtgDetLoanSchedule where VOCode=@VOCode and GroupCode=@GroupCode and LoanNo=@LoanNo and InstallmentNo=@InstallmentNo and SubInstallmentNo=@SubInstallmentNo", con, AccessTransaction);
                            AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                            AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                            AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                            AccessCommand.Parameters.AddWithValue("@InstallmentNo", dr["InstallmentNo"]);
                            AccessCommand.Parameters.AddWithValue("@SubInstallmentNo", dr["SubInstallmentNo"]);
                            OleDbDataAdapter da = new OleDbDataAdapter(AccessCommand);
                            DataTable dt = new DataTable();
                            da.Fill(dt);
                            // Exactly one match updates the schedule line; any other count inserts
                            // a new one.
                            if (dt.Rows.Count == 1)
                            {
                                // A null or empty Prepayment becomes 0; otherwise its text is
                                // parsed as a whole number, so "250" gives 250 while text with a
                                // decimal point throws. The insert below passes the raw value
                                // instead, so a null Prepayment stays null on insert but becomes 0
                                // on update.
                                int Prepayment = dr["Prepayment"].ToString() == "" ? 0 : Convert.ToInt32(dr["Prepayment"].ToString());

                                AccessCommand = new OleDbCommand("UPDATE dtMtgDetLoanSchedule Set PrincipalDemand=@PrincipalDemand, LoanOS=@LoanOS, LoanPaid=@LoanPaid, InstallmentDate=@InstallmentDate, LoanDate=@LoanDate, Repaid=@Repaid, LastPaidDate=@LastPaidDate, Prepayment=@Prepayment, TotLoanOS=@TotLoanOS, Sequence=@Sequence, CurrentDue=@CurrentDue, OverDue=@OverDue, MeetingNo=@MeetingNo, Flag=@Flag, TxnMtgNo=@TxnMtgNo where VOCode=@VOCode and GroupCode=@GroupCode and LoanNo=@LoanNo and InstallmentNo=@InstallmentNo and SubInstallmentNo=@SubInstallmentNo", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@PrincipalDemand", dr["PrincipalDemand"]);
                                AccessCommand.Parameters.AddWithValue("@LoanOS", dr["LoanOS"]);
                                AccessCommand.Parameters.AddWithValue("@LoanPaid", dr["LoanPaid"]);
                                // InstallmentDate and LoanDate are converted with no null check,
                                // so each source row must carry both; a DBNull makes
                                // Convert.ToDateTime throw and ends the transaction phase before
                                // its commit.
                                AccessCommand.Parameters.AddWithValue("@InstallmentDate", Convert.ToDateTime(dr["InstallmentDate"]));
                                AccessCommand.Parameters.AddWithValue("@LoanDate", Convert.ToDateTime(dr["LoanDate"]));
                                AccessCommand.Parameters.AddWithValue("@Repaid", dr["Repaid"]);
                                // The cast to object gives both branches of the conditional a
                                // common type, since DBNull and DateTime have none. An empty
                                // LastPaidDate becomes null.
                                AccessCommand.Parameters.AddWithValue("@LastPaidDate", dr["LastPaidDate"].ToString() == "" ? (object)DBNull.Value : Convert.ToDateTime(dr["LastPaidDate"]));
                                // The parsed integer from above, not the raw column value.
                                AccessCommand.Parameters.AddWithValue("@Prepayment", Prepayment);
                                AccessCommand.Parameters.AddWithValue("@TotLoanOS", dr["TotLoanOS"]);
                                AccessCommand.Parameters.AddWithValue("@Sequence", dr["Sequence"]);
                                AccessCommand.Parameters.AddWithValue("@CurrentDue", dr["CurrentDue"]);
                                AccessCommand.Parameters.AddWithValue("@OverDue", dr["OverDue"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@Flag", dr["Flag"]);
                                // An empty or null TxnMtgNo becomes a null parameter; any other
                                // value is passed unchanged.
                                AccessCommand.Parameters.AddWithValue("@TxnMtgNo", dr["TxnMtgNo"].ToString() == "" ? DBNull.Value : dr["TxnMtgNo"]);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                                AccessCommand.Parameters.AddWithValue("@InstallmentNo", dr["InstallmentNo"]);
                                AccessCommand.Parameters.AddWithValue("@SubInstallmentNo", dr["SubInstallmentNo"]);

                                int i = AccessCommand.ExecuteNonQuery();

                            }
                            else
                            {
                                // Twenty columns inserted. The parameters below follow the column
                                // list, with SubInstallmentNo bound fourteenth, after TotLoanOS.
                                AccessCommand = new OleDbCommand("INSERT INTO dtMtgDetLoanSchedule(VOCode, GroupCode, LoanNo, PrincipalDemand, LoanOS, LoanPaid, InstallmentNo, InstallmentDate, LoanDate, Repaid, LastPaidDate, Prepayment, TotLoanOS,SubInstallmentNo,Sequence,CurrentDue,OverDue,MeetingNo,Flag,TxnMtgNo) VALUES (@VOCode, @GroupCode, @LoanNo, @PrincipalDemand, @LoanOS, @LoanPaid, @InstallmentNo, @InstallmentDate, @LoanDate, @Repaid, @LastPaidDate, @Prepayment, @TotLoanOS, @SubInstallmentNo, @Sequence, @CurrentDue, @OverDue, @MeetingNo, @Flag, @TxnMtgNo) ", con, AccessTransaction);
                                AccessCommand.Parameters.AddWithValue("@VOCode", dr["VOCode"]);
                                AccessCommand.Parameters.AddWithValue("@GroupCode", dr["GroupCode"]);
                                AccessCommand.Parameters.AddWithValue("@LoanNo", dr["LoanNo"]);
                                AccessCommand.Parameters.AddWithValue("@PrincipalDemand", dr["PrincipalDemand"]);
                                AccessCommand.Parameters.AddWithValue("@LoanOS", dr["LoanOS"]);
                                AccessCommand.Parameters.AddWithValue("@LoanPaid", dr["LoanPaid"]);
                                AccessCommand.Parameters.AddWithValue("@InstallmentNo", dr["InstallmentNo"]);
                                AccessCommand.Parameters.AddWithValue("@InstallmentDate", Convert.ToDateTime(dr["InstallmentDate"]));
                                AccessCommand.Parameters.AddWithValue("@LoanDate", Convert.ToDateTime(dr["LoanDate"]));
                                AccessCommand.Parameters.AddWithValue("@Repaid", dr["Repaid"]);
                                AccessCommand.Parameters.AddWithValue("@LastPaidDate", dr["LastPaidDate"].ToString() == "" ? (object)DBNull.Value : Convert.ToDateTime(dr["LastPaidDate"]));
                                // The raw source value, unlike the update path, which substitutes
                                // 0 for a null or empty Prepayment.
                                AccessCommand.Parameters.AddWithValue("@Prepayment", dr["Prepayment"]);
                                AccessCommand.Parameters.AddWithValue("@TotLoanOS", dr["TotLoanOS"]);
                                AccessCommand.Parameters.AddWithValue("@SubInstallmentNo", dr["SubInstallmentNo"]);
                                AccessCommand.Parameters.AddWithValue("@Sequence", dr["Sequence"]);
                                AccessCommand.Parameters.AddWithValue("@CurrentDue", dr["CurrentDue"]);
                                AccessCommand.Parameters.AddWithValue("@OverDue", dr["OverDue"]);
                                AccessCommand.Parameters.AddWithValue("@MeetingNo", dr["MeetingNo"]);
                                AccessCommand.Parameters.AddWithValue("@Flag", dr["Flag"]);
                                AccessCommand.Parameters.AddWithValue("@TxnMtgNo", dr["TxnMtgNo"].ToString() == "" ? DBNull.Value : dr["TxnMtgNo"]);
                                int i = AccessCommand.ExecuteNonQuery();

                            }
                        }
                    }
                    #endregion dtMtgDetLoanSchedule

                    /*Increment progress bar value here*/
                    progressBar1.Value = SN++ * 4;
                }

                /*Commit Transaction here*/
                AccessTransaction.Commit();


                /*Update Progress bar here once all transaction done   */
                progressBar1.Value = 100;

                // Reached only after the transaction-phase Commit, so the bar shows 100 only when
                // both phases have been committed.
                con.Close();


                // Shown only when both phases have committed; any earlier exception skips it.
                MessageBox.Show("Data downloaded successfully","Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
                #endregion End VO Mpr Transaction
            }
            catch (Exception Ex)
            {
                // The exception's message and stack trace are shown and not rethrown, so
                // btnImportDataThroughFile_Click's own catch receives nothing from this block. If
                // the failure came in the transaction phase, the master phase has already been
                // committed.
                MessageBox.Show(Ex.Message + Ex.StackTrace);
                // The import stays disabled until Browse returns OK again, which is the only place
                // that re-enables it.
                btnImportDataThroughFile.Enabled = false;

            }
            #endregion


            finally
            {
                // Closes the master connection if the failure came in phase one, or the
                // transaction connection if it came in phase two; on success that connection was
                // already closed, and closing it again does nothing. A transaction whose Commit
                // was not reached is not committed.
                con.Close();
            }

        }
        /// <summary>
        /// Runs the whole import synchronously on the UI thread, so the form does not handle input
        /// until it returns; for the same reason the progress bar may not repaint between tables.
        /// </summary>
        private void btnImportDataThroughFile_Click(object sender, EventArgs e)
        {
            // Disabled before starting so the import cannot be started twice. It is not re-enabled
            // after a successful run, so importing again requires Browse.
            btnImportDataThroughFile.Enabled = false;
            // The wait cursor stays until the import returns, whether or not it succeeded.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Exceptions raised in the import body are handled inside ImportData_Through_File.
                // This call throws only for what escapes that method's own handling, such as its
                // finally block.
                ImportData_Through_File();
                
             }
            catch (Exception Ex)
            {
                // Reports anything that escaped ImportData_Through_File, so the cursor reset below
                // still runs.
                MessageBox.Show(Ex.Message + Ex.StackTrace, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Sits after the try and catch rather than in a finally, which still works because the
            // catch handles every exception.
            this.Cursor = Cursors.Default;
        }
        private void ImportDataFromOnlineMIS_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace, "Error  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closes the form; no import state is kept, because each run reads the path box afresh.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Lets the user pick the source .mdb. Its result decides both the path the import reads
        /// and whether Import is enabled.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {            
            OpenFileDialog file = new OpenFileDialog();
            // Description and pattern are split by the pipe, so the dialog lists only files ending
            // in .mdb.
            file.Filter = "Ms Access Files|*.mdb;";
            file.Multiselect = false;
            file.Title = "Browse Access file to Import Vo MPR data";            
            // The dialog starts on the current user's desktop and allows a single file.
            file.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // OK stores the path and enables Import. Cancel disables Import, even if a path from
            // an earlier choice is still shown in the box.
            if (file.ShowDialog() == DialogResult.OK)
            {
                // The box is disabled, so the user cannot type a path; this line is the only thing
                // that sets the path GetExecuteQueryData reads.
                txtImportFileLocation.Text = file.FileName;
                btnImportDataThroughFile.Enabled = true;
            }
            else
            {
                // After Cancel, Import stays off until a later Browse returns OK.
                btnImportDataThroughFile.Enabled = false;
            }
        }
    }
}
