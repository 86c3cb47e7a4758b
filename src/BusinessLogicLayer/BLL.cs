/*
 * Sits between the WinForms screens and the DAL. Most methods splice caller values into SQL text
 * that uses IIF, FORMAT, CStr and & concatenation, then return a DataTable, an int result or a
 * ComboBox bound to the rows. The location combos chain district, block, panchayat (cluster) and
 * village, and each carries a "0" "-- All --" row that GetVOList reads as no filter. Meeting, loan
 * and balance methods are keyed by VOCode and MeetingNo. DeleteMeeting opens its own OleDb
 * connection and transaction and routes updateSchedule through the private transaction-aware
 * helpers. The KeyPress and focus handlers at the end are meant to be wired to TextBox events.
 */
using DataAccessLayer;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;

namespace BusinessLogicLayer
{
    /// <summary>
    /// No constructor is declared, so the field initializer gives each BLL its own DAL. The scratch
    /// fields below are overwritten by many calls, so an instance's state reflects only its most
    /// recent call.
    /// </summary>
    class BLL
    {
        /// <summary>
        /// Every database call except those inside DeleteMeeting's own transaction goes through
        /// this one DAL object.
        /// </summary>
        DAL ObjDAL = new DAL();
        /// <summary>
        /// OleQuery is rebuilt by the Fill methods, and str by CheckUser and the two loan-delete
        /// methods. Methods that declare a local str use the local and leave this field alone.
        /// </summary>
        private string OleQuery, str;       
        /// <summary>
        /// Holds the last table returned by CheckUser, GetDatatableQuery or GetPunchayatDetails.
        /// Methods that declare a local dt shadow it.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Holds the last ExecuteNonQuery result from InsertData or Insert_SFRHousehold.
        /// </summary>
        int successfully;
        /// <summary>
        /// Holds the last table loaded by FillDataGrid, the section Fill methods or
        /// FillDynamicTable. It is protected, so a derived class can read it.
        /// </summary>
        protected System.Data.DataTable OledbDataTable;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, ab'c becomes ab''c. Null becomes the empty string. Only CheckUser applies it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up a login row by user name and password, with PartnerId fixed at 0, and returns
        /// the DAL's result. An empty conn falls back to the transaction database connection
        /// string.
        /// </summary>
        public DataTable CheckUser(string UserID, string Password, string conn)
        {
            if (conn.Length == 0)
            {
                conn = ObjDAL.GetTransactionDatabaseConnectionString();
            }
            // tblMstUsers1 is used when it exists, otherwise tblMstUsers. The four query variants
            // below differ only in that table name and in whether they filter.
            Boolean bTable = ObjDAL.DoesTableExist("tblMstUsers1", "");
            if (bTable == true)
            {
                str = " SELECT UserName, UserID, Pwd, AccessType, AccessLevel, StateCd, DistrictCd, BlockCd FROM tblMstUsers1 Where UserName =  '" + SqlText(UserID) + "' and Pwd='" + SqlText(Password) + "' and PartnerId=" + 0 + "";
            }
            else
            {
                str = " SELECT UserName, UserID, Pwd, AccessType, AccessLevel, StateCd, DistrictCd, BlockCd FROM tblMstUsers Where UserName =  '" + SqlText(UserID) + "' and Pwd='" + SqlText(Password) + "' and PartnerId=" + 0 + "";
            }
            // The comparison is case-sensitive. For exactly "ADMIN", the filtered query is
            // replaced by one without a WHERE clause, so every user row of the chosen table is
            // returned and no password is compared in SQL.
            if (UserID == "ADMIN")
            {
                if (bTable == true)
                {
                    str = " SELECT UserName, UserID, Pwd, AccessType, AccessLevel, StateCd, DistrictCd, BlockCd FROM tblMstUsers1 ";
                }
                else
                {
                    str = " SELECT UserName, UserID, Pwd, AccessType, AccessLevel, StateCd, DistrictCd, BlockCd FROM tblMstUsers ";
                }
            }
            dt = ObjDAL.GetResultFromAnotherSqlQur(str, conn);
            return dt;
        }

        /// <summary>
        /// Reads every seed detail row with a fixed column list. The result is also kept in
        /// OledbDataTable.
        /// </summary>
        public DataTable FillDataGrid()
        {
            OleQuery = " ";
            OleQuery = " SELECT TypeofSeed,CropPeriod,QuantityofSeed,SeedTreatmentItems,QtyOfInsecticide,SeedTreatmentMethod,TimeInSeedTreatment,NoOfLabours from tblSeedDetail ";
            OledbDataTable = ObjDAL.GetResultFromSqlQur(OleQuery);
            return OledbDataTable;
        }
        /// <summary>
        /// Runs caller-built SQL unchanged and keeps the result in the dt field.
        /// </summary>
        public DataTable GetDatatableQuery(string Qry)
        {
            dt = ObjDAL.GetResultFromSqlQur(Qry);
            return dt;
        }
        /// <summary>
        /// Returns the DAL's scalar result as an int. CheckExist below makes the same ExecuteScalar
        /// call under another name.
        /// </summary>
        public int GetResultFromQuery(string Qry)
        {
            int result = ObjDAL.ExecuteScalar(Qry);
            return result;
        }

        /// <summary>
        /// Binds any two-column lookup. The id column, description column and table name are
        /// spliced in as raw SQL, and the same names become ValueMember and DisplayMember. With
        /// zero rows the combo is returned unchanged and keeps whatever DataSource it already had.
        /// </summary>
        public ComboBox FillCommonComboYear(ComboBox combo, string CommonId, string CommonDesc, string tablename)
        {
            string strSQLfill = "Select " + CommonId + ", " + CommonDesc + " from " + tablename + " ";

            DataTable myDataTable = ObjDAL.ExecuteDataTable(strSQLfill);
            if (myDataTable.Rows.Count > 0)
            {
                combo.DataSource = myDataTable;
                combo.ValueMember = CommonId;
                combo.DisplayMember = CommonDesc;
            }
            return combo;
        }

        /// <summary>
        /// Returns every column of the sections for one crop, unordered; cropid is an int, so it is
        /// written unquoted.
        /// </summary>
        public DataTable FillSections(int cropid)
        {
            OleQuery = " ";
            OleQuery = "SELECT * from tblMstSections where cropid=" + cropid;
            OledbDataTable = ObjDAL.GetResultFromSqlQur(OleQuery);
            return OledbDataTable;
        }
        /// <summary>
        /// Returns one row per distinct sub-section combination in a section. The LEFT JOINs keep
        /// fields with no matching master or transaction table, whose names then come back null.
        /// The inner IIF is reached only when parenttype is not Textbox, so FieldType1 is the
        /// field's FieldType for Textbox parents and an empty string otherwise.
        /// </summary>
        public DataTable FillSubSections(int sectionID)
        {
            OleQuery = " ";
            OleQuery = "SELECT DISTINCT tblMstSectionFields.SubSectionID, tblMstSectionFields.ParentType,tblMstSFRValue.MasterName, tblSFRTransactionValue.TransactionTable,iif(parenttype='Textbox',fieldtype,  iif(parenttype='Textbox' AND fieldtype='Yes/No','Yes/No'  ,'')) as FieldType1  FROM ((tblMstSectionFields INNER JOIN tblMstSections ON tblMstSectionFields.SectionID = tblMstSections.SectionId) LEFT JOIN tblMstSFRValue ON tblMstSectionFields.MasterTableID = tblMstSFRValue.MasterID) LEFT JOIN tblSFRTransactionValue ON tblMstSectionFields.TransactionTableID = tblSFRTransactionValue.TransactionID WHERE (((tblMstSectionFields.sectioniD)=" + sectionID + "))";
            OledbDataTable = ObjDAL.GetResultFromSqlQur(OleQuery);
            return OledbDataTable;
        }
        /// <summary>
        /// Returns the field definitions of one section and sub-section, ordered by SectionID,
        /// SubSectionID and FieldID. Unlike FillSubSections, this uses an INNER JOIN to
        /// tblSFRTransactionValue, so fields without a matching TransactionTableID are left out.
        /// </summary>
        public DataTable FillSectionControls(int sectionID, int SubSectionID)
        {
            OleQuery = " ";
            OleQuery = "SELECT tblMstSectionFields.SectionID, tblMstSectionFields.SubSectionID, tblMstSectionFields.FieldID, tblMstSectionFields.FieldName, tblMstSectionFields.ParentType, tblMstSectionFields.Field, tblMstSectionFields.FieldType, tblMstSectionFields.Visible, tblMstSectionFields.DBFieldID, tblMstSectionFields.ColumnWidth, tblSFRTransactionValue.TransactionTable,tblMstSectionFields.ReadOnlyProperty FROM (tblMstSectionFields INNER JOIN tblMstSections ON tblMstSectionFields.SectionID = tblMstSections.SectionID) INNER JOIN tblSFRTransactionValue ON tblMstSectionFields.TransactionTableID = tblSFRTransactionValue.TransactionID WHERE (((tblMstSectionFields.SectionID)=" + sectionID + ") AND ((tblMstSectionFields.SubSectionID)=" + SubSectionID + ")) ORDER BY tblMstSectionFields.SectionID, tblMstSectionFields.SubSectionID, tblMstSectionFields.FieldID;";
            OledbDataTable = ObjDAL.GetResultFromSqlQur(OleQuery);
            return OledbDataTable;
        }

        /// <summary>
        /// Runs caller-supplied query text as is; the result is also stored in OledbDataTable.
        /// </summary>
        public DataTable FillDynamicTable(string strQuery)
        {
            OleQuery = " ";
            OleQuery = strQuery;
            OledbDataTable = ObjDAL.GetResultFromSqlQur(OleQuery);
            return OledbDataTable;
        }
        /// <summary>
        /// Any non-query SQL can be passed here, not only inserts. It returns the DAL's
        /// ExecuteNonQuery result and stores it in the successfully field.
        /// </summary>
        public int InsertData(string strQuery)
        {
            successfully = ObjDAL.ExecuteNonQuery(strQuery);
            return successfully;
        }
        public int CheckExist(string strQuery)
        {
            int checkVal;
            checkVal = ObjDAL.ExecuteScalar(strQuery);
            return checkVal;
        }

        /// <summary>
        /// Adds one tblSFRData row. All eight values are ints, so they are written unquoted, and
        /// Year goes to the Datayear column.
        /// </summary>
        public int Insert_SFRHousehold(int PartnerCode, int StateCode, int DistrictCode, int BlockCode, int VillageCode, int HHCode, int CropCode, int Year)
        {
            string strQury;
            strQury = "Insert into tblSFRData(PartnerId,StateCode,DistrictCode,BlockCode,VillageCode,HHCode,CropCode,Datayear) values(" + PartnerCode + "," + StateCode + "," + DistrictCode + "," + BlockCode + "," + VillageCode + "," + HHCode + "," + CropCode + "," + Year + ")";
            successfully = ObjDAL.ExecuteNonQuery(strQury);
            return successfully;
        }

        /// <summary>
        /// Returns the distinct (section, transaction table) pairs for a crop; GROUP BY collapses
        /// the many field rows that share a pair. CropCd is inserted unquoted, so it must be
        /// numeric text.
        /// </summary>
        public DataTable FillTransactionValues(string CropCd)
        {
            DataTable fillTransactionVal = new DataTable();
            string query = "SELECT tblMstSections.SectionID, tblSFRTransactionValue.TransactionID, tblSFRTransactionValue.TransactionTable FROM (tblMstSections INNER JOIN tblMstSectionFields ON tblMstSections.SectionID = tblMstSectionFields.SectionID) INNER JOIN tblSFRTransactionValue ON tblMstSectionFields.TransactionTableID = tblSFRTransactionValue.TransactionID where cropid=" + CropCd + " GROUP BY tblMstSections.SectionID, tblSFRTransactionValue.TransactionID, tblSFRTransactionValue.TransactionTable";
            fillTransactionVal = ObjDAL.ExecuteDataTable(query);
            return fillTransactionVal;
        }

        /// <summary>
        /// Builds an in-memory one-row table instead of querying, so the combo always offers
        /// exactly one state, with value "1".
        /// </summary>
        public ComboBox BindStateCombo(ComboBox ObjCombo)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("StateCode", typeof(string));
            dt.Columns.Add("StateName", typeof(string));
            dt.Rows.Add("1", "Jharkhand");
            ObjCombo.DataSource = dt;
            ObjCombo.DisplayMember = "StateName";
            ObjCombo.ValueMember = "StateCode";
            return ObjCombo;
        }

        /// <summary>
        /// Prepends a "-- All --" row with code "0" at index 0, so it is the first entry. If the
        /// query returns null or no rows, a one-row table with just that entry is bound instead.
        /// Either way the combo is never empty and the member names stay the same.
        /// </summary>
        public ComboBox BindDistrictCombo(ComboBox ObjCombo)
        {
            DataTable dt = ObjDAL.GetResultFromSqlQur(" Select DistrictCode,DistrictName FROM tblMstDistrict ");
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["DistrictCode"] = "0";
                newRow["DistrictName"] = "-- All --";
                dt.Rows.InsertAt(newRow, 0);

                ObjCombo.DataSource = dt;
                ObjCombo.ValueMember = "DistrictCode";
                ObjCombo.DisplayMember = "DistrictName";
            }
            else
            {
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("DistrictCode", typeof(string));
                dt1.Columns.Add("DistrictName", typeof(string));
                dt1.Rows.Add("0", "-- All --");
                ObjCombo.DataSource = dt1;
                ObjCombo.ValueMember = "DistrictCode";
                ObjCombo.DisplayMember = "DistrictName";
            }


            return ObjCombo;
        }

        /// <summary>
        /// Follows the same "-- All --" pattern as BindDistrictCombo, filtered by district.
        /// DistrictCode is compared as quoted text, and a district with no blocks yields only the
        /// All row.
        /// </summary>
        public ComboBox BindBlockCombo(ComboBox ObjCombo, string DistrictCode)
        {
            string strSql = "Select BlockCode,BlockName FROM tblMstBlock WHERE DistrictCode='" + DistrictCode + "' ";
            DataTable dt = ObjDAL.GetResultFromSqlQur(strSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["BlockCode"] = "0";
                newRow["BlockName"] = "-- All --";
                dt.Rows.InsertAt(newRow, 0);

                ObjCombo.DataSource = dt;
                ObjCombo.ValueMember = "BlockCode";
                ObjCombo.DisplayMember = "BlockName";
            }
            else
            {
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("BlockCode", typeof(string));
                dt1.Columns.Add("BlockName", typeof(string));
                dt1.Rows.Add("0", "-- All --");
                ObjCombo.DataSource = dt1;
                ObjCombo.ValueMember = "BlockCode";
                ObjCombo.DisplayMember = "BlockName";
            }

            return ObjCombo;
        }



        /// <summary>
        /// Panchayats are read from tblMstCluster, so ClusterCode and ClusterName are the value and
        /// display members. Rows must match both the district and the block.
        /// </summary>
        public ComboBox BindPanchayatCombo(ComboBox ObjCombo, string DistrictCode, string BlockCode)
        {
            DataTable dt = ObjDAL.GetResultFromSqlQur(" Select ClusterCode,ClusterName FROM tblMstCluster WHERE DistrictCode='" + DistrictCode + "' AND BlockCode='" + BlockCode + "'");
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["ClusterCode"] = "0";
                newRow["ClusterName"] = "-- All --";
                dt.Rows.InsertAt(newRow, 0);

                ObjCombo.DataSource = dt;
                ObjCombo.ValueMember = "ClusterCode";
                ObjCombo.DisplayMember = "ClusterName";
            }
            else
            {
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("ClusterCode", typeof(string));
                dt1.Columns.Add("ClusterName", typeof(string));
                dt1.Rows.Add("0", "-- All --");
                ObjCombo.DataSource = dt1;
                ObjCombo.ValueMember = "ClusterCode";
                ObjCombo.DisplayMember = "ClusterName";
            }

            return ObjCombo;
        }

        /// <summary>
        /// The PanchayatCode parameter is matched against ClusterCode. A village appears only when
        /// district, block and cluster all match, and the result falls back to the single All row
        /// like the other location combos.
        /// </summary>
        public ComboBox BindVillageCombo(ComboBox ObjCombo, string DistrictCode, string BlockCode, string PanchayatCode)
        {
            DataTable dt = ObjDAL.GetResultFromSqlQur(" Select VillageCode,VillageName FROM tblMstVillage WHERE DistrictCode='" + DistrictCode + "' AND BlockCode='" + BlockCode + "' AND ClusterCode='" + PanchayatCode + "'");
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["VillageCode"] = "0";
                newRow["VillageName"] = "-- All --";
                dt.Rows.InsertAt(newRow, 0);

                ObjCombo.DataSource = dt;
                ObjCombo.ValueMember = "VillageCode";
                ObjCombo.DisplayMember = "VillageName";
            }
            else
            {
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("VillageCode", typeof(string));
                dt1.Columns.Add("VillageName", typeof(string));
                dt1.Rows.Add("0", "-- All --");
                ObjCombo.DataSource = dt1;
                ObjCombo.ValueMember = "VillageCode";
                ObjCombo.DisplayMember = "VillageName";
            }
            return ObjCombo;
        }



        /// <summary>
        /// Lists a VO's meetings newest first, each shown as "n of max"; with meetings 1 to 7, the
        /// entries read "7 of 7", "6 of 7" and so on. SelectedIndex 0 then selects the latest
        /// meeting. With no rows it is set to -1, so nothing is selected.
        /// </summary>
        public ComboBox BindMeetingHistory(ComboBox ObjCombo, string VOCode)
        {
            string strSql = "Select MeetingNo, MeetingNo & ' of ' & (SELECT  MAX(MeetingNo) from tblVOMeeting where VOCode=" + VOCode + " )  as MtgNoStr From tblVOMeeting   Where VOCode=" + VOCode + " ORDER BY MeetingNo DESC";
            DataTable dt = ObjDAL.GetResultFromSqlQur(strSql);
            ObjCombo.DataSource = dt;
            ObjCombo.ValueMember = "MeetingNo";
            ObjCombo.DisplayMember = "MtgNoStr";
            if (dt.Rows.Count == 0)
                ObjCombo.SelectedIndex = -1;
            else
                ObjCombo.SelectedIndex = 0;
            return ObjCombo;
        }

        /// <summary>
        /// Returns one row per VO with its location names, its highest meeting number and that
        /// meeting's formatted date. MtgStatus is the FlagOpen value of that latest meeting. A code
        /// that is empty or "0" (the value of the combos' "-- All --" row) adds no filter of its
        /// own.
        /// </summary>
        public DataTable GetVOList(string DistrictCode, string BlockCode, string PanchayatCode, string VillageCode)
        {
            // The LEFT JOIN to tblVOMeeting keeps VOs that have no meetings; for them MtgNo,
            // MtgDate and MtgStatus all come back null.
            string str = " select a.*,b.clustername as panchayat1,b.villagename as village1 from(Select Res1.*, (Select FlagOpen  FROM tblVOMeeting WHERE VOCode =Res1.VOCode AND MeetingNo=Res1.MtgNo ) as MtgStatus from (\r\nSelect tblMstVO.VOCode, tblMstVO.VOName,tblMstDistrict.DistrictName as District,tblMstBlock.BlockName as Block,tblMstCluster.ClusterName as Panchayat,tblMstVillage.VillageName as Village ,tblMstVO.DistrictCode,tblMstVO.BlockCode, tblMstVO.ClusterCode,tblMstVO.VillageCode, MAX(tblVOMeeting.MeetingNo) as MtgNo,FORMAT(MAX(tblVOMeeting.MeetingDate),'dd-MMM-yyyy') as MtgDate\r\nFROM ( (((tblMstVO INNER JOIN tblMstDistrict ON tblMstVO.DistrictCode=tblMstDistrict.DistrictCode) INNER JOIN tblMstBlock ON tblMstVO.BlockCode=tblMstBlock.BlockCode) INNER JOIN tblMstCluster ON  tblMstVO.ClusterCode=tblMstCluster.ClusterCode) INNER JOIN tblMstVillage ON tblMstVO.VillageCode=tblMstVillage.VillageCode) LEFT JOIN tblVOMeeting ON tblMstVO.VOCode =tblVOMeeting.VOCode ";

            if (DistrictCode.Length > 0 && DistrictCode != "0")
                str = str + " WHERE tblMstVO.DistrictCode='" + DistrictCode + "'  ";
            if (BlockCode.Length > 0 && BlockCode != "0")
                str = str + " AND tblMstVO.BlockCode='" + BlockCode + "'  ";
            if (PanchayatCode.Length > 0 && PanchayatCode != "0")
                str = str + " AND tblMstVO.ClusterCode='" + PanchayatCode + "'  ";
            if (VillageCode.Length > 0 && VillageCode != "0")
                str = str + " AND tblMstVO.Villagecode='" + VillageCode + "'  ";

            // GROUP BY closes the inner query Res1. The outer LEFT JOIN to b adds panchayat1 and
            // village1, taken from the VO's Clustercode2 and Cluster2_Villagecode1. b needs both
            // names to resolve, so a VO missing either still appears, with nulls in those columns.
            str = str + " GROUP BY tblMstVO.VOCode, tblMstVO.VOName,tblMstDistrict.DistrictName ,tblMstBlock.BlockName ,tblMstCluster.ClusterName ,tblMstVillage.VillageName,tblMstVO.DistrictCode,tblMstVO.BlockCode, tblMstVO.ClusterCode,tblMstVO.VillageCode ) as Res1) as a left join(select Panchayat1.vocode,Panchayat1.clustername,village1.villagename from (select tblmstVO.VOCode,villagename from tblMstVillage inner join tblmstVO on tblmstVO.Cluster2_Villagecode1=tblMstVillage.villagecode where tblMstVillage.villagecode=tblmstVO.Cluster2_Villagecode1 ) as village1 inner join(select tblmstVO.VOCode,clustername from tblmstcluster inner join tblmstVO on tblmstVO.Clustercode2=tblmstcluster.Clustercode where tblmstcluster.clustercode=tblmstVO.Clustercode2) as Panchayat1  on Panchayat1.VOCode=village1.VOCode ) as b on a.VOCode=b.VOCode ";

                return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns the groups attached to a VO with their member counts, sorted by group name.
        /// COUNT(GropMemberName) counts only rows with a non-null name. The LEFT JOIN keeps groups
        /// missing from tblMstGroup, whose name, date and Mode then come back null.
        /// </summary>
        public DataTable GetSHGListOfVO(string VOCode)
        {
            string str = "SELECT DISTINCT  tblVOmember.GroupCode,tblMstGroup.Group_Name,COUNT(GropMemberName) as NoOfMember ,FORMAT( tblMstGroup.Group_FormationDt,'dd-MMM-yyyy') as Group_FormationDt ,tblMstGroup.Mode FROM tblVOmember LEFT JOIN tblMstGroup ON tblVOmember.GroupCode=tblMstGroup.GroupCode WHERE tblVOmember.VOCode = " + VOCode + " GROUP BY  tblVOmember.GroupCode ,tblMstGroup.Group_Name,tblMstGroup.Group_FormationDt,tblMstGroup.Mode ORDER BY tblMstGroup.Group_Name ASC";
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns a single column formatted dd-MMM-yyyy by the database, and no row when the VO
        /// code is not found.
        /// </summary>
        public DataTable getVOFormationDate(string VOCode)
        {
            string str = "select FORMAT(tblmstVo.VOFormationdate,'dd-MMM-yyyy') as VOFormationdate  from tblmstVo where VOCode=" + VOCode;
            return ObjDAL.GetResultFromSqlQur(str);
        }




        /// <summary>
        /// Returns the VO profile row. VOofficeType codes '1', '2' and '3' become text labels, and
        /// any other value becomes an empty string. Registration 'Y' gives 'Yes', and anything
        /// else, null included, gives 'NO'. The LEFT JOIN keeps the VO when its formation agency is
        /// not in tblluPromotedBy.
        /// </summary>
        public DataTable GetVOInformation(string VOCode)
        {
            string str = " Select tblmstVo.VOName,tblmstVo.VOaddress,FORMAT(tblmstVo.VOFormationdate,'dd-MMM-yyyy') as VOFormationdate,\r\n\r\n tblmstVo.FedType_New_Old AS VOType,\r\n\r\nIIF( tblmstVo.VOofficeType='1' , 'Self',\r\n\t IIF( tblmstVo.VOofficeType='2' , 'Rent',\r\n\t IIF( tblmstVo.VOofficeType='3' , 'Goverment Building','')))  AS VOofficeType,\r\n\r\n\t tblmstVo.ContactName, tblmstVo.ContactNumber,\r\n\t tblmstVo.TotalShginvillage,tblmstVo.TotalshginVo,\r\n\t tblmstVo.MeetingFrequency,\r\n\t tblmstVo.MtgFreqValue,\r\n\t tblmstVo.MtgFreq,\r\n\t tblmstVo.CompSaving,\r\n\t tblmstVo.InterloaningRate,\r\nIIF( tblmstVo.Registration='Y' , 'Yes' , 'NO') AS  Registration,\r\ntblmstVo.Fed_RegistrationDate,tblluPromotedBy.AgencyName,tblmstVo.VORegisterMaintenedBy,tblmstVo.VOHonorariumToVOA,Bank_Acc\t  from tblmstVo left JOIN tblluPromotedBy ON tblmstVo.VOFormationagency=tblluPromotedBy.AgencyCode Where VOCode=" + VOCode + " ";

            return ObjDAL.GetResultFromSqlQur(str);
        }



        /// <summary>
        /// Returns the VO's bank accounts, matched on FEDCode, with display-ready column aliases.
        /// The master BranchCode is converted with CStr before it is compared to
        /// tblVoBank.BranchCode. Both joins are INNER, so an account whose bank or branch is absent
        /// from the masters is not listed.
        /// </summary>
        public DataTable GetVOBankInformation(string VOCode)
        {
            string str = " Select DISTINCT tblMstBank.BankName as Bank,tblMstBank.BankCode as [Bank Code],tblMstBank_Branch.BranchName as [Branch Name],tblVoBank.IFSCCode as [IFSC Code],FORMAT(tblVoBank.AccOpenDate,'dd-MMM-yyyy') as [Opening Date],tblVoBank.BankAccountNo as [Account No]\r\n from ((tblVoBank INNER JOIN tblMstBank ON tblVoBank.BankCode=tblMstBank.BankCode)\r\nINNER JOIN tblMstBank_Branch ON  tblVoBank.BranchCode=CStr( tblMstBank_Branch.BranchCode))\r\nWHERE FEDCode =" + VOCode + " ";
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns the meeting and loan heads in ID order; GetLoanList uses the same table to name
        /// each loan's purpose.
        /// </summary>
        public DataTable GetMeetingAmountHeader()
        {
            string str = " Select tblMtgHeader.MtgHeaderID,tblMtgHeader.MtgHeaderText FROM tblMtgHeader ORDER BY MtgHeaderID ASC";
            return ObjDAL.GetResultFromSqlQur(str);
        }
        /// <summary>
        /// Builds the per-group grid for one VO meeting. It first works out PreviousMeetingNo,
        /// whose GradingNumber is shown beside each group as PreviousGradingNumber, then picks the
        /// New or Edit query. Any other QueryMode leaves the SQL text empty.
        /// </summary>
        public DataTable GetMeetingDetails(string VOCode, int MeetingNo, string QueryMode, DateTime MeetingDate)
        {
            // Encodes the meeting date as the sortable integer Y*10000 + M*100 + D; for example,
            // month 3 and day 9 add 309 to the year part. The Edit query encodes DateofJoin the
            // same way, so only members who joined on or before the meeting day are counted.
            int Year1 = Convert.ToInt32((MeetingDate.Year) * 10000) + Convert.ToInt32(MeetingDate.Month * 100) + Convert.ToInt32(MeetingDate.Day);
            string str = "";
            int PreviousMeetingNo = MeetingNo;
            // For meeting 0 or 1, the previous number is set to -1 without any lookup, and that
            // value goes into the PreviousGradingNumber subquery.
            if ((MeetingNo == 0) || (MeetingNo == 1))
            {
                PreviousMeetingNo = -1;
            }
            else
            {
                // Example: for meeting 5, if meeting 4 exists for this VO it is used. Otherwise
                // the VO's lowest meeting number is taken, but only if it is 0 or 1; -1 is used in
                // every other case.
                PreviousMeetingNo = (MeetingNo - 1);
                string strsql = "Select MeetingNo as  MeetingNo1,TotalMeetingHeld from tblVOMeeting Where tblVOMeeting.VOCode=" + VOCode + " and tblVOMeeting.MeetingNo=" + PreviousMeetingNo + " order by MeetingNo ";
                DataTable dt2 = ObjDAL.ExecuteDataTable(strsql);
                if (dt2.Rows.Count > 0)
                {
                    PreviousMeetingNo = Convert.ToInt32(dt2.Rows[0]["MeetingNo1"].ToString());
                }
                else
                {

                    strsql = "Select MeetingNo as  MeetingNo1,TotalMeetingHeld from tblVOMeeting Where tblVOMeeting.VOCode= " + VOCode + "  and tblVOMeeting.MeetingNo= (select  min(MeetingNo)  from tblVOMeeting Where VOCode= " + VOCode + " ) order by MeetingNo ";
                    dt2 = ObjDAL.ExecuteDataTable(strsql);
                    if (dt2.Rows.Count > 0 && (dt2.Rows[0]["MeetingNo1"].ToString() == "0" || dt2.Rows[0]["MeetingNo1"].ToString() == "1"))
                    {
                        PreviousMeetingNo = Convert.ToInt32(dt2.Rows[0]["MeetingNo1"].ToString());
                    }
                    else
                    {
                        PreviousMeetingNo = -1;
                    }
                }
            }

            // New mode counts members with no join-date limit and takes the monthly saving from
            // the VO's CompSaving. Loan and grading columns are LEFT JOINed from this meeting's
            // detail rows and stay null for groups not yet saved.
            if (QueryMode == "New")
            {
                str = "Select Res1.GroupCode  ,Res1.Group_Name&' '  & '(' & Res1.GroupCode & ')'  as Group_Name ,Res1.SHGPresentMemberNo,Res1.MemberMonthlySaving, Res2.LoanDemandAmt,Res2.LoanDemandInterest,Res2.LoanDisbursementAmt,Res2.LoanDisbursementInterest,Res2.GradingNumber,Res2.MeetingNo,(Select GradingNumber from tblVOMeetingDetail  Where tblVOMeetingDetail.GroupCode =Res1.GroupCode AND tblVOMeetingDetail.VOCode=" + VOCode + " AND tblVOMeetingDetail.MeetingNo=" + PreviousMeetingNo + "  )  as PreviousGradingNumber  from ( (SELECT DISTINCT tblVOMember.GroupCode, tblmstgroup.Group_Name,COUNT(GropMemberName) as SHGPresentMemberNo,(Select tblMstvo.CompSaving from tblMstvo Where VOCode=tblVOMember.VOCode) as MemberMonthlySaving  FROM tblVOMember inner join tblmstgroup on  tblVOMember.GroupCode=tblmstgroup.GroupCode WHERE   tblVOMember.VOCode=" + VOCode + " GROUP BY tblVOMember.GroupCode, tblmstgroup.Group_Name,tblVOMember.VOCode   ) as Res1 LEFT JOIN (SELECT tblVOMeetingDetail.MemberFee,tblVOMeetingDetail.PaymentHeadID,tblVOMeetingDetail.PaymentInterestRate,tblVOMeetingDetail.PaymentAmount,tblVOMeetingDetail.NoOfInstallment,tblVOMeetingDetail.GradingNumber, tblVOMeetingDetail.VoCode,tblVOMeetingDetail.GroupCode,tblVOMeetingDetail.MeetingNo,  tblVOMeetingDetail.LoanDemandAmt,tblVOMeetingDetail.LoanDemandInterest,tblVOMeetingDetail.LoanDisbursementAmt,tblVOMeetingDetail.LoanDisbursementInterest FROM tblVOMeetingDetail WHERE VOCode=" + VOCode + " AND tblVOMeetingDetail.MeetingNo=" + MeetingNo + " ) as Res2 ON Res1.GroupCode=Res2.GroupCode) ORDER BY Res1.Group_Name ASC";
            }
            else if (QueryMode == "Edit")
            {
                // Edit mode prefers saved detail values. A null or zero stored member count falls
                // back to the live count, and a null stored saving falls back to CompSaving. The
                // final WHERE keeps groups with no saved row and groups whose row belongs to this
                // meeting. Both modes show Group_Name as "name (code)".
                str = "Select Res1.GroupCode,  Res1.Group_Name&' '     & '(' & Res1.GroupCode & ')'  as Group_Name,iif(Res2.SHGPresentMemberNo is  null or Res2.SHGPresentMemberNo=0,Res1.SHGPresentMemberNo, Res2.SHGPresentMemberNo)  as SHGPresentMemberNo,iif(Res2.MemberMonthlySaving  is null , (Select tblMstvo.CompSaving from tblMstvo Where VOCode=" + VOCode + ") ,Res2.MemberMonthlySaving) as MemberMonthlySaving,Res2.LoanDemandAmt,Res2.LoanDemandInterest,Res2.LoanDisbursementAmt,Res2.LoanDisbursementInterest, Res2.GradingNumber,Res2.MeetingNo,(Select GradingNumber from tblVOMeetingDetail  Where tblVOMeetingDetail.GroupCode =Res1.GroupCode AND tblVOMeetingDetail.VOCode=" + VOCode + " AND tblVOMeetingDetail.MeetingNo=" + PreviousMeetingNo + "  ) as PreviousGradingNumber  from ( (SELECT DISTINCT tblVOMember.GroupCode, tblmstgroup.Group_Name,COUNT(GropMemberName) as SHGPresentMemberNo FROM tblVOMember inner join tblmstgroup on  tblVOMember.GroupCode=tblmstgroup.GroupCode WHERE   tblVOMember.VOCode=" + VOCode + " and (Year([DateofJoin])*10000)+(Month([DateofJoin])*100)+Day([DateofJoin])  <=  " + Year1 + "  GROUP BY tblVOMember.GroupCode, tblmstgroup.Group_Name    ) as Res1 left JOIN (SELECT tblVOMeetingDetail.SHGPresentMemberNo ,tblVOMeetingDetail.MemberFee,tblVOMeetingDetail.MemberMonthlySaving,tblVOMeetingDetail.PaymentHeadID,tblVOMeetingDetail.PaymentInterestRate,tblVOMeetingDetail.PaymentAmount,tblVOMeetingDetail.NoOfInstallment,tblVOMeetingDetail.GradingNumber, tblVOMeetingDetail.VoCode,tblVOMeetingDetail.GroupCode,tblVOMeetingDetail.MeetingNo,  tblVOMeetingDetail.LoanDemandAmt,tblVOMeetingDetail.LoanDemandInterest,tblVOMeetingDetail.LoanDisbursementAmt,tblVOMeetingDetail.LoanDisbursementInterest FROM tblVOMeetingDetail WHERE VOCode=" + VOCode + " AND tblVOMeetingDetail.MeetingNo=" + MeetingNo + " ) as Res2 ON Res1.GroupCode=Res2.GroupCode)  where  iif( Res2.MeetingNo    is null , 1=1 ,     Res2.MeetingNo   =" + MeetingNo + " ) ORDER BY Res1.Group_Name ASC ";
            }
            return ObjDAL.GetResultFromSqlQur(str);
        }



        /// <summary>
        /// Lists the groups a VO may take in: groups in any of the VO's villages that are not
        /// members of another VO located in those villages, UNIONed with the groups already in this
        /// VO. Non-empty village codes stored on the VO row override the matching parameters. If
        /// the VO row is not found, the SQL text stays empty.
        /// </summary>
        public DataTable GetSHGListOfVillageCode(string VillageCode, string _VOCode, string VillageCode2, string VillageCode3, string VillageCode4, string VillageCode5)
        {
            string str1 = "";

            string strsql = "select VillageCode2, VillageCode3,Cluster2_Villagecode1,Cluster2_Villagecode2,Cluster2_Villagecode3, VillageCode4, VillageCode5,Cluster2_Villagecode4,Cluster2_Villagecode5  from tblmstvo where vocode=" + _VOCode;
            DataTable dt = ObjDAL.ExecuteDataTable(strsql);
            if (dt.Rows.Count > 0)
            {
                string Cluster2_Villagecode1 = "0";
                string Cluster2_Villagecode2 = "0";
                string Cluster2_Villagecode3 = "0";
                string Cluster2_Villagecode4 = "0";
                string Cluster2_Villagecode5 = "0";
                // ToString on a DBNull gives "", so a null column keeps the caller's value; the
                // Cluster2 codes instead keep their "0" default.
                if (dt.Rows[0]["VillageCode2"].ToString() != "")
                {
                    VillageCode2 = dt.Rows[0]["VillageCode2"].ToString();
                }
                if (dt.Rows[0]["VillageCode3"].ToString() != "")
                {
                    VillageCode3 = dt.Rows[0]["VillageCode3"].ToString();
                }
                if (dt.Rows[0]["VillageCode4"].ToString() != "")
                {
                    VillageCode4 = dt.Rows[0]["VillageCode4"].ToString();
                }
                if (dt.Rows[0]["VillageCode5"].ToString() != "")
                {
                    VillageCode5 = dt.Rows[0]["VillageCode5"].ToString();
                }
                if (dt.Rows[0]["Cluster2_Villagecode1"].ToString() != "")
                {
                    Cluster2_Villagecode1 = dt.Rows[0]["Cluster2_Villagecode1"].ToString();
                }
                if (dt.Rows[0]["Cluster2_Villagecode2"].ToString() != "")
                {
                    Cluster2_Villagecode2 = dt.Rows[0]["Cluster2_Villagecode2"].ToString();
                }
                if (dt.Rows[0]["Cluster2_Villagecode3"].ToString() != "")
                {
                    Cluster2_Villagecode3 = dt.Rows[0]["Cluster2_Villagecode3"].ToString();
                }
                if (dt.Rows[0]["Cluster2_Villagecode4"].ToString() != "")
                {
                    Cluster2_Villagecode4 = dt.Rows[0]["Cluster2_Villagecode4"].ToString();
                }
                if (dt.Rows[0]["Cluster2_Villagecode5"].ToString() != "")
                {
                    Cluster2_Villagecode5 = dt.Rows[0]["Cluster2_Villagecode5"].ToString();
                }

                // All ten codes are quoted, so a "0" default is compared as the text '0'. UNION
                // drops duplicate (GroupCode, Group_Name) pairs, so a group that is both in the
                // villages and already in this VO appears once.
                str1 = "SELECT  ALLSHGINVillages.GroupCode    , ALLSHGINVillages.Group_Name&' '     & '(' & ALLSHGINVillages.GroupCode & ')'  as  Group_Name FROM (SELECT tblMstGroup.GroupCode, tblMstGroup.Group_Name, tblMstGroup.VillageCode FROM tblMstGroup WHERE VillageCode in ('" + VillageCode + "','" + VillageCode2 + "','" + VillageCode3 + "','" + Cluster2_Villagecode1 + "','" + Cluster2_Villagecode2 + "', '" + Cluster2_Villagecode3 + "', '" + VillageCode4 + "','" + VillageCode5 + "', '" + Cluster2_Villagecode4 + "', '" + Cluster2_Villagecode5 + "') ) as  ALLSHGINVillages WHERE (((ALLSHGINVillages.[GroupCode]) Not In (select  GroupCode from     (SELECT tblmstVO.VOCode, tblVOmember.GroupCode FROM tblmstVO  INNER JOIN tblVOmember ON tblmstVO.VOCode = tblVOmember.VOCode WHERE (((tblmstVO.Villagecode) In ('" + VillageCode + "','" + VillageCode2 + "','" + VillageCode3 + "','" + Cluster2_Villagecode1 + "','" + Cluster2_Villagecode2 + "', '" + Cluster2_Villagecode3 + "', '" + VillageCode4 + "','" + VillageCode5 + "', '" + Cluster2_Villagecode4 + "', '" + Cluster2_Villagecode5 + "'))) GROUP BY tblmstVO.VOCode, tblVOmember.GroupCode HAVING (((tblmstVO.VOCode)<>" + _VOCode + "))) as   ALLVoMembersInvillage))) order by Group_Name  union  SELECT tblVOmember.GroupCode, tblMstGroup.Group_Name&' '     & '(' &  tblVOmember.GroupCode & ')' as Group_Name FROM tblVOmember INNER JOIN tblMstGroup ON tblVOmember.GroupCode = tblMstGroup.GroupCode WHERE (((tblVOmember.VOCode)=" + _VOCode + ")) GROUP BY tblVOmember.GroupCode, tblMstGroup.Group_Name, tblVOmember.VOCode order by Group_Name ";


            }

            return ObjDAL.GetResultFromSqlQur(str1);
        }


        /// <summary>
        /// Returns the members of one group sorted by name. The brackets around
        /// [Father/Husband/MothNm] stop the slashes from being read as division.
        /// </summary>
        public DataTable GetMemberListOfGroupCode(string GroupCode)
        {
            string str = "SELECT tblMstGroupMembers.StateCode,tblMstGroupMembers.DistrictCode,\r\n                            tblMstGroupMembers.BlockCode, tblMstGroupMembers.ClusterCode,tblMstGroupMembers.VillageCode,tblMstGroupMembers.GroupCode,\r\ntblMstGroupMembers.Group_M_Code,tblMstGroupMembers.MemberName,tblMstGroupMembers.[Father/Husband/MothNm] FROM tblMstGroupMembers WHERE GroupCode=" + GroupCode + " ORDER BY tblMstGroupMembers.MemberName";
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns the procurement heads sorted by text; GetProcurementDetails joins stored amounts
        /// back to these headers.
        /// </summary>
        public DataTable GetProcurementItemList()
        {
            string str = "Select tblVOProcurementHeader.ProcurementItemHeaderID,tblVOProcurementHeader.HeaderText  from tblVOProcurementHeader ORDER BY tblVOProcurementHeader.HeaderText ASC";
            return ObjDAL.GetResultFromSqlQur(str);
        }


        /// <summary>
        /// Returns every column of the bank balance rows stored for one VO, meeting and month.
        /// Getcash below runs the same query on the cash-in-hand table.
        /// </summary>
        public DataTable GetBank(string _VOCode, int MeetingNo, int Month_)
        {
            string str = "Select *  from tblVOBankBalanceDetail WHERE VOCode=" + _VOCode + " AND MeetingNo=" + MeetingNo + " and Month_=" + Month_;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        public DataTable Getcash(string _VOCode, int MeetingNo, int Month_)
        {
            string str = "Select *  from tblVOCashInHandDetail WHERE VOCode=" + _VOCode + " AND MeetingNo=" + MeetingNo + " and Month_=" + Month_;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns the location codes and names of one member, keyed by group and member code, both
        /// written unquoted.
        /// </summary>
        public DataTable GetSHGMemberDetails(string GroupCode, string Group_M_Code)
        {
            string str = "Select tblMstGroupMembers.StateCode,tblMstGroupMembers.DistrictCode,tblMstGroupMembers.BlockCode,tblMstGroupMembers.ClusterCode,tblMstGroupMembers.VillageCode,tblMstGroupMembers.MemberName,tblMstGroupMembers.[Father/Husband/MothNm]  from tblMstGroupMembers WHERE tblMstGroupMembers.GroupCode=" + GroupCode + " AND tblMstGroupMembers.Group_M_Code=" + Group_M_Code;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns the constant '1' as StatusID and as Status and echoes VOCode as a column,
        /// alongside the group name and the [Father/Husband/MothNm] value of the member.
        /// </summary>
        public DataTable GetComboMemberStatus(string GroupCode, string Group_M_Code, string VOCode)
        {
            string str = "SELECT '1' AS StatusID, " + VOCode + " as VOCode, '1' AS Status, tblMstGroup.Group_Name, tblMstGroupMembers.[Father/Husband/MothNm] as Father_hasbandName FROM tblMstGroupMembers INNER JOIN tblMstGroup ON tblMstGroupMembers.GroupCode = tblMstGroup.GroupCode where tblMstGroupMembers.GroupCode = " + GroupCode + " AND tblMstGroupMembers.Group_M_Code=" + Group_M_Code;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns true only when exactly one tblVOMember row matches the VO, group and memberID.
        /// No match and duplicate rows both give false.
        /// </summary>
        public Boolean IsMemberExistInVO(string VOCode, string GroupCode, string Group_M_Code)
        {
            string str = "Select *  from tblVOMember WHERE tblVOMember.VOCode=" + VOCode + " AND tblVOMember.GroupCode=" + GroupCode + " AND tblVOMember.memberID=" + Group_M_Code;
            DataTable dt = ObjDAL.GetResultFromSqlQur(str);

            if (dt.Rows.Count == 1)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Checks whether the post, matched as quoted text in Grop_of_officerPostName, is held in
        /// the VO. As above, only exactly one matching row gives true.
        /// </summary>
        public Boolean IsVOPostMemberExistInVO(string VoCode, string GroupVOPostID)
        {
            string str = "Select VOCode from tblVOMember WHERE  tblVOMember.Grop_of_officerPostName='" + GroupVOPostID + "' AND tblVOMember.VOCode=" + VoCode;
            DataTable dt = ObjDAL.GetResultFromSqlQur(str);

            if (dt.Rows.Count == 1)
                return true;
            else
                return false;

        }
        /// <summary>
        /// Returns the receipt-head amounts of one meeting, including three free-named heads, each
        /// paired with its amount column.
        /// </summary>
        public DataTable GetReceiptAmountDetails(string VOCode, string MeetingNo)
        {
            string str = " Select MonthlySavingAmt,ShareCapitalAmt,MemberFeeAmt,ServiceChargeAmt,PrincipalAmt,InterestAmt,PenaltyAmt,HRF_VRFAmt,CR_CIF_ReceiptAmt,GrantAmt,ManagementCoastAmt,BankInterestAmt,OtherServiceChargeAmt,OtherReceiptHead1,OtherReceiptHead1Amt,OtherReceiptHead2,OtherReceiptHead2Amt,OtherReceiptHead3,OtherReceiptHead3Amt FROM tblVOReceivedAmountDetail WHERE VOCode=" + VOCode + " AND MeetingNo=" + MeetingNo;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns the payment-head amounts of one meeting, including five cadre heads and three
        /// other heads, each a name column paired with an amount column.
        /// </summary>
        public DataTable GetPaymentAmountDetails(string VOCode, string MeetingNo)
        {
            string str = " Select MemberFeeAmt,MonthlySavingAmt,ShareCapitalAmt,ServiceChargeAmt,PrincipalAmt,InterestAmt,PenaltyAmt,OfficeRentAmt,CadrePaymentHead1,CadrePaymentHead1Amt,CadrePaymentHead2,CadrePaymentHead2Amt,CadrePaymentHead3,CadrePaymentHead3Amt,CadrePaymentHead4,CadrePaymentHead4Amt,CadrePaymentHead5,CadrePaymentHead5Amt,TrainingCapacityBuildingAmt,TravelAllowanceAmt,StationeryExpenseAmt,MeetingExpenseAmt,BankFeeAmt,LoanPaymentAmt,OtherPaymentHead1,OtherPaymentHead1Amt,OtherPaymentHead2,OtherPaymentHead2Amt,OtherPaymentHead3,OtherPaymentHead3Amt FROM tblVOPaymentAmountDetail WHERE VOCode=" + VOCode + " AND MeetingNo=" + MeetingNo;
            return ObjDAL.GetResultFromSqlQur(str);
        }
        /// <summary>
        /// Returns every month's bank balance for a VO, newest year and month first, so row 0 is
        /// the latest. GetCashBalanceDetails below does the same for cash in hand.
        /// </summary>
        public DataTable GetBankBalanceDetails(string VOCode)
        {
            string str = "Select Month_,Year_,Amount FROM tblVOBankBalanceDetail WHERE VOCode=" + VOCode + " order by  Year_ desc , Month_ desc  ";
            return ObjDAL.GetResultFromSqlQur(str);
        }
        public DataTable GetCashBalanceDetails(string VOCode)
        {
            string str = "Select Month_,Year_,Amount FROM tblVOCashInHandDetail WHERE VOCode=" + VOCode + " order by  Year_ desc , Month_ desc ";
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns the procurement amounts of one meeting with the header text and OrderDate
        /// formatted dd-MMM-yyyy. The INNER JOIN drops amounts whose header ID is missing from
        /// tblVOProcurementHeader.
        /// </summary>
        public DataTable GetProcurementDetails(string VOCode, string MeetingNo)
        {
            string str = "Select tblVOProcurementAmountDetail.ProcurementItemHeaderID ,tblVOProcurementHeader.HeaderText ,\r\ntblVOProcurementAmountDetail.Amount,\r\ntblVOProcurementAmountDetail.ProcurementItemType,\r\ntblVOProcurementAmountDetail.OrderNo,\r\nFORMAT(tblVOProcurementAmountDetail.OrderDate,'dd-MMM-yyyy') as OrderDate,\r\ntblVOProcurementAmountDetail.ProcurementOtherItemName\r\nfrom tblVOProcurementAmountDetail INNER JOIN tblVOProcurementHeader ON tblVOProcurementAmountDetail.ProcurementItemHeaderID=tblVOProcurementHeader.ProcurementItemHeaderID WHERE tblVOProcurementAmountDetail.VOCode=" + VOCode + " AND tblVOProcurementAmountDetail.MeetingNo=" + MeetingNo;

            return ObjDAL.GetResultFromSqlQur(str);
        }
        /// <summary>
        /// Returns the loans recorded at one meeting, with LD-prefixed aliases and the purpose
        /// named from tblMtgHeader. IsOnline is the text 'True' when FlagIsOnline is '1' and
        /// 'False' otherwise.
        /// </summary>
        public DataTable GetLoanList(string VOCode, string MeetingNo)
        {
            string str = "SELECT GroupCode,LoanNo, PurposeID as LDLoanHeadID,tblMtgHeader.MtgHeaderText as LDLoanHead,LoanAmt as LDLoanAmount,LoanInterest as LDInterestRate ,NoOfInstallment as LDNoOfInstalment,IIf([FlagIsOnline] ='1','True','False') as [IsOnline] from tblVoLoanDetail INNER JOIN tblMtgHeader ON tblVoLoanDetail.PurposeID=tblMtgHeader.MtgHeaderID where VOCode=" + VOCode + " and MeetingNo=" + MeetingNo;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Marks the meeting closed by setting both flags together (FlagOpen 'C', FlagClose 1), the
        /// state CountPendingExport looks for. It returns the DAL's ExecuteNonQuery result.
        /// </summary>
        public int CloseMeeting(string VoCode, string MeetingNo)
        {
            int str = ObjDAL.ExecuteNonQuery("UPDATE tblVOMeeting SET FlagOpen='C' , FlagClose=" + 1 + " WHERE VOCode =" + VoCode + " AND MeetingNo=" + MeetingNo);
            return str;
        }
        /// <summary>
        /// Reverses CloseMeeting by setting FlagOpen 'O' and FlagClose 0 for the same VO and
        /// meeting.
        /// </summary>
        public int OpenMeeting(string VoCode, string MeetingNo)
        {
            int str = ObjDAL.ExecuteNonQuery("UPDATE tblVOMeeting SET FlagOpen='O' , FlagClose=" + 0 + " WHERE VOCode =" + VoCode + " AND MeetingNo=" + MeetingNo);
            return str;
        }
        /// <summary>
        /// Removes a meeting and everything recorded at it inside one transaction on its own
        /// connection, undoing loan side effects along the way. It returns 1 after Commit. Any
        /// failure, including an exported meeting, is rethrown, so a caller gets either 1 or an
        /// exception.
        /// </summary>
        public int DeleteMeeting(string VoCode, string MeetingNo)
        {
            int intResult = 0;
            OleDbConnection cnn = new OleDbConnection();
            try
            {
                cnn.ConnectionString = ObjDAL.GetTransactionDatabaseConnectionString();
                // The connection was just created, so it is Closed here. The transaction must
                // exist before the commands below, because each one is bound to it.
                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbTransaction odt = cnn.BeginTransaction();

                OleDbCommand cmdVocheck = new OleDbCommand("Select FlagExport FROM tblVOMeeting WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                OleDbDataAdapter oDataAdaptervocheck = new OleDbDataAdapter(cmdVocheck);
                DataTable dt1 = new DataTable();
                oDataAdaptervocheck.Fill(dt1);



                // FlagExport is read as text and parsed by Convert.ToBoolean, so a non-empty value
                // must read True or False; an empty (null) value counts as not exported. The throw
                // happens before any row is changed.
                if (dt1.Rows.Count == 1 && dt1.Rows[0]["FlagExport"].ToString() != "" && Convert.ToBoolean(dt1.Rows[0]["FlagExport"].ToString()) == true)
                {

                    throw new Exception(MeetingNo + " meeting can not delete because it is already exported to online server. ");
                }

                // Delete new members added through attendance
                cmdVocheck = new OleDbCommand("Select VOMemerID FROM tblNewlyAddedMemberDetails WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                oDataAdaptervocheck = new OleDbDataAdapter(cmdVocheck);
                dt1 = new DataTable();
                oDataAdaptervocheck.Fill(dt1);

                // The member IDs come from tblNewlyAddedMemberDetails, so the tblVOmember rows are
                // deleted first and the tracking rows only afterwards. Swapping the two steps
                // would lose the IDs.
                foreach (DataRow dr1 in dt1.Rows)
                {
                    cmdVocheck = new OleDbCommand("Delete from tblVOmember Where VOMemerID=" + dr1["VOMemerID"].ToString(), cnn, odt);
                    cmdVocheck.ExecuteNonQuery();
                }

                cmdVocheck = new OleDbCommand("Delete from tblNewlyAddedMemberDetails Where VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdVocheck.ExecuteNonQuery();

                // The meeting header and its detail, receipt, payment and procurement rows are all
                // keyed by VOCode and MeetingNo, and they are deleted in the same transaction.
                OleDbCommand cmdTblMeet = new OleDbCommand("DELETE FROM tblVOMeeting WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMeet.ExecuteNonQuery();

                OleDbCommand cmdTblMembers1 = new OleDbCommand("DELETE FROM tblVOMeetingDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers1.ExecuteNonQuery();

                OleDbCommand cmdTblMembers2 = new OleDbCommand("DELETE FROM tblVOReceivedAmountDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers2.ExecuteNonQuery();

                OleDbCommand cmdTblMembers3 = new OleDbCommand("DELETE FROM tblVOPaymentAmountDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers3.ExecuteNonQuery();

                OleDbCommand cmdTblMembers4 = new OleDbCommand("DELETE FROM tblVOProcurementAmountDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers4.ExecuteNonQuery();

                //delete schedule details.
                ExecuteNonQuery("DELETE FROM dtMtgDetLoanSchedule WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, odt);

                // Schedule rows are reset before any tblVOLoanDetail or tblVOLoanRepaymentDetail
                // row is deleted, because updateSchedule finds its work through a join of those
                // two tables. This reads every repayment row of the VO; updateSchedule then keeps
                // only this meeting's rows.
                string strq = "select tblVOLoanRepaymentDetail.*,tblVOLoanDetail.LoanInterest from tblVOLoanDetail inner join tblVOLoanRepaymentDetail on  tblVOLoanDetail.groupcode=tblVOLoanRepaymentDetail.groupcode  and tblVOLoanDetail.LoanNo=tblVOLoanRepaymentDetail.LoanNo and tblVOLoanDetail.VOCode=tblVOLoanRepaymentDetail.VOCode where tblVOLoanRepaymentDetail.VOCode=" + VoCode + " ";
                DataTable ds2 = ExecuteDataTable(strq, odt);
                if (ds2.Rows.Count > 0)
                {
                    for (int i = 0; i < ds2.Rows.Count; i++)
                    {
                        // Passing odt makes updateSchedule's reads and updates run inside the open
                        // transaction on this connection.
                        updateSchedule(ds2.Rows[i]["GroupCode"].ToString(), MeetingNo, ds2.Rows[i]["LoanNo"].ToString(), VoCode, odt);
                    }
                }


                // Loans disbursed at this meeting are deleted only now, after the schedule reset
                // that still needed them.
                OleDbCommand cmdTblMembers5 = new OleDbCommand("DELETE FROM tblVOLoanDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers5.ExecuteNonQuery();
                // Loans that this meeting's repayments marked complete are reopened:
                // FlagLoanComplete is set to False and CompFlag_MtgNo to null, matched by VO and
                // LoanNo. The rows are read before the repayment rows themselves are deleted
                // below.
                string strqy = "Select * from tblVOLoanRepaymentDetail where  VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo + " and FlagLoanComplete=true";
                DataTable ds = ExecuteDataTable(strqy, odt);
                if (ds.Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Rows.Count; i++)
                    {
                        string strq2 = "Update tblVOLoanDetail set FlagLoanComplete=False ,CompFlag_MtgNo = null where VOCode=" + VoCode + " and LoanNo=" + ds.Rows[i]["LoanNo"].ToString() + "";
                        ExecuteNonQuery(strq2, odt);
                    }
                }

                OleDbCommand cmdTblMembers6 = new OleDbCommand("DELETE FROM tblVOLoanRepaymentDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers6.ExecuteNonQuery();

                OleDbCommand cmdTblMembers7 = new OleDbCommand("DELETE FROM tblVOBankBalanceDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers7.ExecuteNonQuery();

                OleDbCommand cmdTblMembers8 = new OleDbCommand("DELETE FROM tblVOCashInHandDetail WHERE VOCode=" + VoCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                cmdTblMembers8.ExecuteNonQuery();

                // Only reaching Commit keeps the changes. On any exception the finally block
                // closes the connection, and closing an OleDb connection rolls back a pending
                // transaction.
                odt.Commit();

                intResult = 1;

            }
            catch (Exception ex)
            {
                intResult = 0;// Unable to delete Meeting.
                throw ex;
            }
            finally
            {
                cnn.Close();
            }

            return intResult;
        }



        /// <summary>
        /// Runs inside the given transaction, or on a connection of its own when there is none.
        /// </summary>
        private DataTable ExecuteDataTable(string sql, OleDbTransaction odt)
        {
            // Commands on a connection that has a pending transaction must be enlisted in it,
            // which is why the command gets both the transaction's connection and the transaction.
            if (odt == null)
                return ObjDAL.ExecuteDataTable(sql);
            DataTable dt = new DataTable();
            new OleDbDataAdapter(new OleDbCommand(sql, odt.Connection, odt)).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Follows the same rule as ExecuteDataTable: with a transaction it runs on that connection
        /// inside it; without one, the DAL runs it and its result is returned.
        /// </summary>
        private int ExecuteNonQuery(string sql, OleDbTransaction odt)
        {
            return odt == null ? ObjDAL.ExecuteNonQuery(sql) : new OleDbCommand(sql, odt.Connection, odt).ExecuteNonQuery();
        }

        /// <summary>
        /// For one group, loan and meeting, puts the loan schedule back to how it was before that
        /// meeting's repayment. DeleteMeeting calls it with the open transaction. With the default
        /// null, each statement runs through the DAL instead.
        /// </summary>
        public void updateSchedule(string GroupCode, string MeetingNo, string LoanNo, string VoCode, OleDbTransaction odt = null)
        {
            long subloanamount;
            string sqlstring;
            string sqlstringu = "";
            // Selects only repayment rows with LoanDisbursementAmt > 0, ordered by loan and
            // meeting. Each such row triggers one pass over the schedule below.
            sqlstring = "select tblVOLoanRepaymentDetail.*,tblVOLoanDetail.LoanInterest from tblVOLoanDetail inner join tblVOLoanRepaymentDetail on  tblVOLoanDetail.groupcode=tblVOLoanRepaymentDetail.groupcode  and tblVOLoanDetail.LoanNo=tblVOLoanRepaymentDetail.LoanNo and tblVOLoanDetail.VOCode=tblVOLoanRepaymentDetail.VOCode where tblVOLoanRepaymentDetail.groupcode=" + GroupCode + " and tblVOLoanRepaymentDetail.MeetingNo=" + MeetingNo + " and LoanDisbursementAmt>0  and tblVOLoanDetail.LoanNo= " + LoanNo + "   order by tblVOLoanRepaymentDetail.LoanNo,tblVOLoanRepaymentDetail.MeetingNo";

            DataTable dt1 = ExecuteDataTable(sqlstring, odt);

            for (int j1 = 0; j1 < dt1.Rows.Count; j1++)
            {
                if (dt1.Rows[j1]["LoanDisbursementAmt"].ToString() != "")
                {
                    subloanamount = Convert.ToInt64(Convert.ToDouble(dt1.Rows[j1]["LoanDisbursementAmt"]));
                }
                else if ((0 + dt1.Rows[j1]["prepayment"].ToString()) != "")
                {
                    subloanamount = Convert.ToInt32(dt1.Rows[j1]["prepayment"].ToString());
                }
                else
                {
                    subloanamount = 0;
                }


                // The schedule rows stamped with this meeting in TxnMtgNo are the installments
                // that meeting settled, taken in InstallmentNo order.
                sqlstring = "select * from dtMtgDetLoanSchedule where GroupCode=" + GroupCode + "  And LoanNo =" + LoanNo + " and TxnMtgNo =" + MeetingNo + "  order by InstallmentNo";


                DataTable dt = ExecuteDataTable(sqlstring, odt);
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    // Each such row goes back to unpaid: LoanOS becomes its PrincipalDemand and
                    // LoanPaid 0, its own TotLoanOS is written back, LastPaidDate and TxnMtgNo are
                    // cleared, and Repaid and Flag become false. Rows are addressed by group,
                    // loan, installment and sub-installment. Because TxnMtgNo is cleared, a later
                    // pass finds nothing left to reset.
                    sqlstringu = "update dtMtgDetLoanSchedule set LoanOS=  " + dt.Rows[k]["PrincipalDemand"].ToString() + " ,LoanPaid=0,TotLoanOS =" + dt.Rows[k]["TotLoanOS"]
                               + " , LastPaidDate=null, Repaid=false ,TxnMtgNo=null,Flag=false   where GroupCode="
                                    + GroupCode + "  and LoanNo=" + LoanNo
                                    + " and  installmentno=" + dt.Rows[k]["installmentno"]
                                    + " and SubInstallmentNo= " + Convert.ToInt32(dt.Rows[k]["SubInstallmentNo"].ToString()) + "";

                    ExecuteNonQuery(sqlstringu, odt);
                }
            }
        }


        /// <summary>
        /// Runs the same FlagExport test as DeleteMeeting on a separate connection. It returns true
        /// only for exactly one matching meeting whose flag parses as true. Failures are rethrown
        /// as a new Exception whose message joins the original message and stack trace.
        /// </summary>
        public bool IsMeetingExported(string VOCode, string MeetingNo)
        {
            bool intResult = false;
            OleDbConnection cnn = new OleDbConnection();
            try
            {
                cnn.ConnectionString = ObjDAL.GetTransactionDatabaseConnectionString();
                if (cnn.State == ConnectionState.Closed) cnn.Open();
                OleDbTransaction odt = cnn.BeginTransaction();

                OleDbCommand cmdVocheck = new OleDbCommand("Select FlagExport FROM tblVOMeeting WHERE VOCode=" + VOCode + " AND MeetingNo=" + MeetingNo, cnn, odt);
                OleDbDataAdapter oDataAdaptervocheck = new OleDbDataAdapter(cmdVocheck);
                DataTable dt1 = new DataTable();
                oDataAdaptervocheck.Fill(dt1);

                if (dt1.Rows.Count == 1 && dt1.Rows[0]["FlagExport"].ToString() != "" && Convert.ToBoolean(dt1.Rows[0]["FlagExport"].ToString()) == true)
                {
                    intResult = true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + ex.StackTrace);
            }
            finally
            {
                cnn.Close();
            }

            return intResult;
        }

        /// <summary>
        /// MAX over no rows still yields one row, so LastMeetingDate is null when the VO has no
        /// earlier meeting.
        /// </summary>
        public DataTable GetPreviousMeetingNoAndDate(string VOCode, int MeetingNo)
        {
            string str = "Select MAX(MeetingDate) as LastMeetingDate  FROM tblVOMeeting WHERE VOCode=" + VOCode + " AND MeetingNo < " + MeetingNo;
            DataTable dm = ObjDAL.GetResultFromSqlQur(str);
            return dm;
        }

        /// <summary>
        /// Returns the VO's highest MeetingNo and that meeting's formatted date. When that number
        /// is 0, LastMeetingNo in the returned row is replaced by the largest TotalMeetingHeld,
        /// converted with CInt; for example, a lone meeting 0 with TotalMeetingHeld 12 reports 12.
        /// LastMeetingDate stays that of meeting 0.
        /// </summary>
        public DataTable GetLastMeetingNoAndDate(string VOCode)
        {
            string str = "Select Res1.LastMeetingNo,(Select FORMAT(MeetingDate,'dd-MMM-yyyy') FROM tblVOMeeting WHERE VOCode=" + VOCode + " AND MeetingNo=Res1.LastMeetingNo) as LastMeetingDate  FROM ( Select MAX(MeetingNo) as LastMeetingNo  FROM tblVOMeeting WHERE VOCode=" + VOCode + " ) as Res1";
            DataTable dm = ObjDAL.GetResultFromSqlQur(str);
            if (dm.Rows.Count == 1 && dm.Rows[0]["LastMeetingNo"].ToString() == "0")
            {
                str = "Select CInt(MAX(TotalMeetingHeld)) as LastMeetingNo  FROM tblVOMeeting WHERE VOCode=" + VOCode + "  ";

                DataTable dm1 = ObjDAL.GetResultFromSqlQur(str);
                if (dm1.Rows.Count == 1)
                {
                    dm.Rows[0]["LastMeetingNo"] = dm1.Rows[0]["LastMeetingNo"];
                }
            }

            return dm;
        }

        /// <summary>
        /// Looks up the village name for the VO's Cluster2_Villagecode2; the INNER JOIN gives no
        /// row when the code is empty or unknown. The other GetVillageCode methods differ only in
        /// which VO column they join on.
        /// </summary>
        public DataTable GetVillageCode2_1(string _VOCode)
        {
            string str = "SELECT tblmstVO.Cluster2_Villagecode2, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.Cluster2_Villagecode2 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }
        public DataTable GetVillageCode3_1(string _VOCode)
        {
            string str = "SELECT tblmstVO.Cluster2_Villagecode3, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.Cluster2_Villagecode3 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }
        public DataTable GetVillageCode4_1(string _VOCode)
        {
            string str = "SELECT tblmstVO.Cluster2_Villagecode4, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.Cluster2_Villagecode4 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }
        public DataTable GetVillageCode5_1(string _VOCode)
        {
            string str = "SELECT tblmstVO.Cluster2_Villagecode5, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.Cluster2_Villagecode5 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }
        public DataTable GetVillageCode1_1(string _VOCode)
        {
            string str = "SELECT tblmstVO.Cluster2_Villagecode1, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.Cluster2_Villagecode1 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }

        /// <summary>
        /// Same lookup for VillageCode1; the first village used by GetSHGListOfVillageCode comes
        /// from its caller instead.
        /// </summary>
        public DataTable GetVillageCode(string _VOCode)
        {
            string str = "SELECT tblmstVO.VillageCode1, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.VillageCode1 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }

        public DataTable GetVillageCode2(string _VOCode)
        {
            string str = "SELECT tblmstVO.VillageCode2, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.VillageCode2 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }
        public DataTable GetVillageCode3(string _VOCode)
        {
            string str = "SELECT tblmstVO.VillageCode3, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.VillageCode3 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }
        public DataTable GetVillageCode4(string _VOCode)
        {
            string str = "SELECT tblmstVO.VillageCode4, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.VillageCode4 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }
        public DataTable GetVillageCode5(string _VOCode)
        {
            string str = "SELECT tblmstVO.VillageCode5, tblMstVillage.VillageName FROM tblmstVO INNER JOIN tblMstVillage ON tblmstVO.VillageCode5 = tblMstVillage.VillageCode where vocode=" + _VOCode;
            DataTable dm = ObjDAL.ExecuteDataTable(str);
            return dm;
        }

        /// <summary>
        /// Returns the online loan rows (FlagIsOnline '1') for the group and loan number as a
        /// table, not as a count.
        /// </summary>
        public DataTable GetCountofdtRFCIF(string LoanNo, string GroupCode)
        {
            string str = "Select * FROM  tblvoloandetail  WHERE GroupCode=" + GroupCode + " and  LoanNo=" + LoanNo + " and FlagIsOnline='1'";

            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Returns every loan row recorded for one group at one meeting of a VO.
        /// </summary>
        public DataTable BindLoanGrid(string GroupCode, string MeetingNo, string VOCode)
        {

            string str = "Select * FROM  tblvoloandetail  where  GroupCode=" + GroupCode + " and MeetingNo=" + MeetingNo + " and VOCode=" + VOCode + " ";

            return ObjDAL.GetResultFromSqlQur(str);
        }
        /// <summary>
        /// Deletes one loan's tblvoloandetail row for the given meeting;
        /// DeletefromLoanRePayVODetails removes the matching repayment rows. Both overwrite the str
        /// field and return the DAL's ExecuteNonQuery result.
        /// </summary>
        public int DeletefromLoanRePayVO(string LoanNo, string GroupCode, string MeetingNo, string VOCode)
        {
            int rs = 0;
            str = "Delete from tblvoloandetail where LoanNo=" + LoanNo + " and GroupCode=" + GroupCode + " and MeetingNo=" + MeetingNo + " and VOCode=" + VOCode + " ";
            rs = ObjDAL.ExecuteNonQuery(str);
            return rs;
        }
        public int DeletefromLoanRePayVODetails(string LoanNo, string GroupCode, string MeetingNo, string VOCode)
        {
            int rs = 0;
            str = "Delete from tblVOLoanRepaymentDetail where LoanNo=" + LoanNo + " and GroupCode=" + GroupCode + " and MeetingNo=" + MeetingNo + " and VOCode=" + VOCode + " ";
            rs = ObjDAL.ExecuteNonQuery(str);
            return rs;
        }

        /// <summary>
        /// Returns the raw FlagExport of one meeting; IsMeetingExported applies the parse and the
        /// true test.
        /// </summary>
        public DataTable getExportFlagFromVO(string VOCode, int MeetingNo)
        {
            string str = "Select FlagExport FROM  tblVOMeeting  WHERE MeetingNo=" + MeetingNo + " and  VOCode=" + VOCode + " ";

            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Counts the group's loans that are still open (FlagLoanComplete 0 or null with no
        /// completion meeting) plus those completed at this meeting. This is the same selection
        /// GetFullLoanDetailsOf uses in edit mode. DISTINCT collapses the repeated rows the LEFT
        /// JOIN to this meeting's repayments can produce.
        /// </summary>
        public int GetCountActiveLoanOf(string VOCode, string GroupCode, string MeetingNo)
        {
            int result = 0;
            string str = "SELECT DISTINCT tblVOLoanDetail.LoanNo, tblVOLoanRepaymentDetail1.loanno, tblVOLoanRepaymentDetail1.FlagLoanComplete FROM tblVOLoanDetail LEFT JOIN (select * from  tblVOLoanRepaymentDetail where meetingno=" + MeetingNo + ") AS  tblVOLoanRepaymentDetail1 ON (tblVOLoanDetail.VOCode = tblVOLoanRepaymentDetail1.VoCode) AND (tblVOLoanDetail.GroupCode = tblVOLoanRepaymentDetail1.GroupCode) AND (tblVOLoanDetail.LoanNo = tblVOLoanRepaymentDetail1.LoanNo) WHERE (((tblVOLoanDetail.VOCode)=" + VOCode + ") AND ((tblVOLoanDetail.GroupCode)=" + GroupCode + ") AND ((tblVOLoanDetail.FlagLoanComplete)=0 Or (tblVOLoanDetail.FlagLoanComplete) Is Null) AND ((tblVOLoanDetail.CompFlag_MtgNo) Is Null)) OR (((tblVOLoanDetail.VOCode)=" + VOCode + ") AND ((tblVOLoanDetail.GroupCode)=" + GroupCode + ") AND ((tblVOLoanDetail.CompFlag_MtgNo)=" + MeetingNo + "))   ORDER BY tblVOLoanDetail.LoanNo";
            DataTable dt = ObjDAL.GetResultFromSqlQur(str);
            if (dt.Rows.Count > 0)
            {
                result = dt.Rows.Count;
            }
            else
                result = 0;

            return result;
        }

        /// <summary>
        /// Counts only rows whose FlagLoanComplete is exactly 0. Null flags, which
        /// GetCountActiveLoanOf treats as open, are not counted here; a null result gives 0.
        /// </summary>
        public int GetCountActiveLoanOfNew(string VOCode, string GroupCode)
        {
            int result = 0;
            string str = "Select  count(*) FROM tblVOLoanDetail WHERE VOCode=" + VOCode + " AND GroupCode=" + GroupCode + " AND FlagLoanComplete=0 ";
            DataTable dt = ObjDAL.GetResultFromSqlQur(str);
            if (dt.Rows.Count == 1 && dt.Rows[0][0] != DBNull.Value)
                result = Convert.ToInt32(dt.Rows[0][0]);
            else
                result = 0;

            return result;
        }

        /// <summary>
        /// Returns the group's repayment rows still flagged incomplete, in loan number order.
        /// </summary>
        public DataTable GetActiveLoanDetails(string VOCode, string GroupCode)
        {
            string str = "SELECT MeetingNo,LoanNo,RepaymentDate,LoanDemandAmt,LoanDemandInterest,LoanDisbursementAmt,LoanDisbursementInterest from tblVOLoanRepaymentDetail WHERE VOCode=" + VOCode + " AND GroupCode=" + GroupCode + " AND FlagLoanComplete=0 ORDER BY LoanNo ASC";
            return ObjDAL.GetResultFromSqlQur(str);
        }


        /// <summary>
        /// Builds rows for one group's loan-repayment grid. New mode lists loans with
        /// FlagLoanComplete 0 and zeroed amount columns. Edit mode takes this meeting's saved
        /// amounts, and IIF turns null or non-positive values into 0 because a comparison with null
        /// is not true. Balance is always a CDbl(0) placeholder.
        /// </summary>
        public DataTable GetFullLoanDetailsOf(string VoCode, string GroupCode, string MeetingNo, string QueryMode)
        {
            string str = "";

            if (QueryMode == "New")
            {
                // DISTINCT collapses the one-row-per-repayment fan-out of the LEFT JOIN, since no
                // repayment column is selected.
                str = "SELECT  DISTINCT  tblVOLoanDetail.VOCode,tblVOLoanDetail.GroupCode,  tblVOLoanDetail.LoanNo,tblVOLoanDetail.LoanAmt, 0 as LoanDemandAmt ,0 as LoanDemandInterest ,0 as LoanDisbursementAmt ,0 as LoanDisbursementInterest,CDbl(0) as Balance ,   tblVOLoanDetail.FlagLoanComplete FROM tblVOLoanDetail LEFT JOIN tblVOLoanRepaymentDetail ON tblVOLoanDetail.VOCode=tblVOLoanRepaymentDetail.VoCode AND tblVOLoanDetail.GroupCode=tblVOLoanRepaymentDetail.GroupCode AND tblVOLoanDetail.LoanNo=tblVOLoanRepaymentDetail.LoanNo  WHERE tblVOLoanDetail.VOCode=" + VoCode + " AND tblVOLoanDetail.GroupCode=" + GroupCode + " AND tblVOLoanDetail.FlagLoanComplete=0   ORDER BY tblVOLoanDetail.LoanNo ";
            }
            else
            {
                str = "SELECT    tblVOLoanDetail.VOCode,tblVOLoanDetail.GroupCode,tblVOLoanRepaymentDetail1.MeetingNo,tblVOLoanDetail.LoanNo,tblVOLoanDetail.LoanAmt,IIF(LoanDemandAmt>0,LoanDemandAmt,0) as LoanDemandAmt ,IIF(LoanDemandInterest>0,LoanDemandInterest,0) as LoanDemandInterest ,IIF(LoanDisbursementAmt>0,LoanDisbursementAmt,0) as LoanDisbursementAmt,IIF(LoanDisbursementInterest>0,LoanDisbursementInterest,0) as LoanDisbursementInterest,CDbl(0) as Balance ,   tblVOLoanDetail.FlagLoanComplete FROM tblVOLoanDetail left JOIN (select * from  tblVOLoanRepaymentDetail where meetingno=" + MeetingNo + ") as  tblVOLoanRepaymentDetail1  ON tblVOLoanDetail.VOCode=tblVOLoanRepaymentDetail1.VoCode AND tblVOLoanDetail.GroupCode=tblVOLoanRepaymentDetail1.GroupCode AND tblVOLoanDetail.LoanNo=tblVOLoanRepaymentDetail1.LoanNo   WHERE (((tblVOLoanDetail.VOCode)=" + VoCode + ") AND ((tblVOLoanDetail.GroupCode)=" + GroupCode + ") AND ((tblVOLoanDetail.FlagLoanComplete)=0 Or (tblVOLoanDetail.FlagLoanComplete) Is Null) AND ((tblVOLoanDetail.CompFlag_MtgNo) Is Null)) OR (((tblVOLoanDetail.VOCode)=" + VoCode + ") AND ((tblVOLoanDetail.GroupCode)=" + GroupCode + ") AND ((tblVOLoanDetail.CompFlag_MtgNo)=" + MeetingNo + "))ORDER BY tblVOLoanDetail.LoanNo;";
            }
            DataTable dt = ObjDAL.GetResultFromSqlQur(str);


            // Pads the table to at least seven rows with zero-amount blank rows. With 2 loans, i
            // runs from 2 to 6 and adds 5 rows; with 7 or more, nothing is added. The non-amount
            // columns of the blank rows stay null.
            int i = dt.Rows.Count;
            while (i <= 6)
            {
                DataRow dr = dt.NewRow();
                dr["LoanDemandAmt"] = 0;
                dr["LoanDemandInterest"] = 0;
                dr["LoanDisbursementAmt"] = 0;
                dr["LoanDisbursementInterest"] = 0;
                dr["Balance"] = 0;
                dt.Rows.Add(dr);
                i++;
            }
            return dt;
        }


        /// <summary>
        /// KeyPress handler that lets letters, backspace (8) and space (32) through and marks every
        /// other key handled, so it is not typed. Exceptions are swallowed, leaving Handled as it
        /// was.
        /// </summary>
        public void Text_Only(Object sender, KeyPressEventArgs e)
        {

            try
            {

                if (Char.IsLetter(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8 || Convert.ToInt16(e.KeyChar) == 32)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Allows only digits, backspace (8) and tab (9). A decimal point is rejected here, unlike
        /// in numericWithDecimal.
        /// </summary>
        public void decimal_Only(Object sender, KeyPressEventArgs e)
        {

            try
            {
                if (Char.IsNumber(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8 || Convert.ToInt16(e.KeyChar) == 9)
                {

                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Accepts digits, '.', backspace and space. It then rebuilds the text as it would read
        /// after the key, rejecting it if it has more than one '.' or more than two characters
        /// after the '.'. Example: with "12.3" and the caret at the end, '4' is accepted ("12.34")
        /// but a following '5' is rejected ("12.345").
        /// </summary>
        public void numericWithDecimal(Object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || Convert.ToInt16(e.KeyChar) == 8 || Convert.ToInt16(e.KeyChar) == 32)
                {
                    TextBox txtSender = sender as TextBox;

                    int selectionStart = txtSender.SelectionStart;
                    int selectionEnd = txtSender.SelectionStart + txtSender.SelectionLength;

                    // Text before the selection, plus the key, plus the text after the selection
                    // end models typing over any selected text.
                    string newText = txtSender.Text.Substring(0, selectionStart) + e.KeyChar + txtSender.Text.Substring(selectionEnd);
                    string[] temp = newText.Split('.');
                    if (temp.Length > 1)
                    {
                        if (temp[1].Length > 2 || temp.Length > 2)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Allows digits, backspace (8) and space (32) only; everything else is marked handled.
        /// </summary>
        public void numeric_Only(Object sender, KeyPressEventArgs e)
        {

            try
            {


                if (Char.IsNumber(e.KeyChar) || Convert.ToInt16(e.KeyChar) == 8 || Convert.ToInt16(e.KeyChar) == 32)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Focus handler that gives the entered TextBox a fixed grey background;
        /// ChangeLostFocusColor below restores white.
        /// </summary>
        public void ChangeGotFocusColor(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            if (control != null)
            {
                control.BackColor = Color.FromArgb(224, 224, 224);
            }
        }

        public void ChangeLostFocusColor(object sender, EventArgs e)
        {
            TextBox control = (TextBox)sender;
            if (control != null)
            {
                control.BackColor = Color.White;
            }
        }


        /// <summary>
        /// Lists every district from tblMasterAllDistrict sorted by name, with no "-- All --" row,
        /// unlike BindDistrictCombo.
        /// </summary>
        public ComboBox BindDownloadDistrictCombo(ComboBox ObjCombo)
        {
            DataTable dt = ObjDAL.GetResultFromSqlQur(" Select DistrictCode,DistrictName FROM tblMasterAllDistrict ORDER BY DistrictName ");
            ObjCombo.DataSource = dt;
            ObjCombo.ValueMember = "DistrictCode";
            ObjCombo.DisplayMember = "DistrictName";
            return ObjCombo;
        }

        /// <summary>
        /// Lists the blocks of a district from the all-blocks master, sorted by name. An empty
        /// result is still bound, leaving the combo with no entries.
        /// </summary>
        public ComboBox BindDownloadBlockCombo(ComboBox ObjCombo, string DistrictCode)
        {
            string strSql = "Select BlockCode,BlockName FROM tblMasterAllBlock  WHERE DistrictCode='" + DistrictCode + "' ORDER BY BlockName ";
            DataTable dt = ObjDAL.GetResultFromSqlQur(strSql);
            ObjCombo.DataSource = dt;
            ObjCombo.ValueMember = "BlockCode";
            ObjCombo.DisplayMember = "BlockName";
            return ObjCombo;
        }

        /// <summary>
        /// Returns every district and block code pair from the all-blocks master, unordered.
        /// </summary>
        public DataTable GetBlockDetails()
        {
            DataTable dt = ObjDAL.GetResultFromSqlQur(" Select DistrictCode,BlockCode FROM tblMasterAllBlock ");
            return dt;
        }

        /// <summary>
        /// Counts meetings closed with FlagOpen 'C', as CloseMeeting sets it, whose FlagExport is
        /// 0. A null count gives 0, and errors are rethrown with message and stack trace combined.
        /// </summary>
        public int CountPendingExport()
        {
            int result = 0;
            try
            {
                string str = "SELECT COUNT(*) from tblVOMeeting where FlagExport=0 and FlagOpen='C'";
                DataTable dt = ObjDAL.GetResultFromSqlQur(str);
                if (dt.Rows.Count == 1 && dt.Rows[0][0] != DBNull.Value)
                    result = Convert.ToInt32(dt.Rows[0][0]);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns the member count of one group within a VO, counting non-null GropMemberName
        /// values, the same count GetMeetingDetails shows as SHGPresentMemberNo.
        /// </summary>
        public int GetMemberCountOfVO(string VOCode, string GroupCode)
        {
            int result = 0;
            try
            {
                string str = "SELECT COUNT(GropMemberName) as SHGPresentMemberNo FROM tblVOMember WHERE   tblVOMember.VOCode=" + VOCode + " and tblVOMember.GroupCode=" + GroupCode;
                DataTable dt = ObjDAL.GetResultFromSqlQur(str);
                if (dt.Rows.Count == 1 && dt.Rows[0][0] != DBNull.Value)
                    result = Convert.ToInt32(dt.Rows[0][0]);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Lists panchayats (clusters) from the all-clusters master for a state, district and
        /// block, all compared as quoted text and sorted by name. The result also replaces the dt
        /// field.
        /// </summary>
        public DataTable GetPunchayatDetails(string stcode, string dist, string block)
        {
            string str = "Select ClusterCode,ClusterName FROM tblMasterAllCluster WHERE DistrictCode='" + dist + "' AND BlockCode='" + block + "' and StateCode = '" + stcode + "' order by ClusterName";
            dt = ObjDAL.ExecuteDataTable(str);
            return dt;
        }



        /// <summary>
        /// Returns the bank balance rows of a VO for a given year and month, unlike GetBank, which
        /// filters by meeting and month.
        /// </summary>
        public DataTable GetBankDetails(string _VOCode, int Year, int Month_)
        {
            string str = "Select *  from tblVOBankBalanceDetail WHERE VOCode=" + _VOCode + " AND Year_=" + Year + " and Month_=" + Month_;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        public DataTable GetCashInHandDetail(string _VOCode, int Year, int Month_)
        {
            string str = "Select *  from tblVOCashInHandDetail WHERE VOCode=" + _VOCode + " AND Year_=" + Year + " and Month_=" + Month_;
            return ObjDAL.GetResultFromSqlQur(str);
        }

        /// <summary>
        /// Overwrites the stored bank balance for one VO, month and year. An empty amount is
        /// written as 0. Otherwise the text is parsed with the current culture and written with the
        /// invariant culture, so the SQL always uses '.'; for example, input 1250,5 in a
        /// comma-decimal culture is written as 1250.5.
        /// </summary>
        public int updatetblVOBankBalanceDetail(string Month, string Year, string BalanceAmount, string VOCode)
        {
            string strq = "";
            int rowUpdate = 0;
            double bal = 0;
            if (BalanceAmount == "")
            {
                bal = 0;
            }
            else
            {
                bal = Convert.ToDouble(BalanceAmount);
            }

            strq = "Update tblVOBankBalanceDetail set Amount = " + bal.ToString(CultureInfo.InvariantCulture) + " WHERE VOCode = " + VOCode + " AND Month_ =" + Month + " and Year_ = " + Year + " ";
            rowUpdate = ObjDAL.ExecuteNonQuery(strq);
            return rowUpdate;
        }

        /// <summary>
        /// Does the same as updatetblVOBankBalanceDetail for the cash-in-hand table: an empty
        /// amount becomes 0, and the value is written with the invariant culture.
        /// </summary>
        public int updatetblVOCashInHandDetail(string Month, string Year, string BalanceAmount, string VOCode)
        {
            string strq = "";
            int rowUpdate = 0;
            double bal = 0;
            if (BalanceAmount == "")
            {
                bal = 0;
            }
            else
            {
                bal = Convert.ToDouble(BalanceAmount);
            }

            strq = "Update tblVOCashInHandDetail set Amount = " + bal.ToString(CultureInfo.InvariantCulture) + " WHERE VOCode = " + VOCode + " AND Month_ =" + Month + " and Year_ = " + Year + " ";
            rowUpdate = ObjDAL.ExecuteNonQuery(strq);
            return rowUpdate;
        }
        /// <summary>
        /// Returns the group's formation date formatted dd-MMM-yyyy as GPFormationdate, and no row
        /// for an unknown group code.
        /// </summary>
        public DataTable getGroupFormationDate(string GroupCode)
        {
            string str = "select FORMAT(tblMstGroup.Group_FormationDt,'dd-MMM-yyyy') as GPFormationdate  from tblMstGroup where GroupCode=" + GroupCode;
            return ObjDAL.GetResultFromSqlQur(str);
        }
    }
}
