/*
 * Passes news and banner reads and writes to stored procedures through the SQLServer helper. The
 * two read methods return DataSets keyed by organisation. The two save methods run a delete when
 * the transaction type is "D" and an insert or update otherwise, and report the row id through a
 * ref parameter. Before saving, they read the length of the content already stored for that id.
 * When that length is zero, the text is sent as Unicode bytes in an Image-typed parameter;
 * otherwise it is sent as a plain string.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace TimeCheckMobileWcfService
{
    public class NewsEventsDBAL
    {
        #region Methods

        public DataSet GetBannerDetails(Int32 p_OrgId, DateTime p_Date)
        {
            // Sends both the organisation id and the date as procedure parameters.
            return SQLServer.ExecuteDataset(CommandType.StoredProcedure, "[M_GET_NEWSBANNER_DETAILS]", new SqlParameter("@P_ORGID", p_OrgId),new SqlParameter("@P_DATE",p_Date));
        }

        public DataSet GetFullBannerDetails(Int32 p_OrgId, DateTime p_Date)
        {
            return SQLServer.ExecuteDataset(CommandType.StoredProcedure, "[M_GET_FULLNEWSBANNER_DETAILS]", new SqlParameter("@P_ORGID", p_OrgId));
        }
        /// <summary>
        /// Returns 0 or -1 on the insert/update path, the raw ExecuteNonQuery result on the delete
        /// path, and -1 on any exception.
        /// </summary>
        public Int32 SaveNewsEvents(Int32 p_Orgid, string p_Banner, string p_TranType, Int64 p_Id, Int32 p_LastModifiedBy, ref Int64 o_Id)
        {
            int imageFileLen = 0;
            try
            {
                int ret = -1;
                // The comparison is ordinal and case-sensitive, so "d" takes the insert/update
                // path.
                if (p_TranType != "D")
                {
                    SqlParameter id = new SqlParameter("@P_ID", p_Id);
                    // InputOutput lets the procedure hand back the id it used, which is read into
                    // o_Id after the call.
                    id.Direction = ParameterDirection.InputOutput;
                    SqlParameter imageData = null;
                    try
                    {
                        // The id and org are concatenated into the SQL text. If the query throws,
                        // 1000 is used, which forces the plain-string path below.
                        imageFileLen = SQLServer.ExecuteScalar(CommandType.Text, "Select LEN(Banner) from M_NEWS Where ID=" + p_Id + " and ORGID=" + p_Orgid + "");
                    }
                    catch (Exception ex)
                    {
                        imageFileLen = 1000;
                    }

                    // Example: a p_Banner of "ab" gives 4 bytes in UTF-16, so Size is 4 and Value
                    // holds those 4 bytes.
                    if (imageFileLen == 0)
                    {
                        imageData = new SqlParameter();
                        imageData.ParameterName = "@P_BANNER";
                        imageData.SqlDbType = System.Data.SqlDbType.Image;
                        imageData.Size = System.Text.Encoding.Unicode.GetByteCount(p_Banner);
                        imageData.Value = System.Text.Encoding.Unicode.GetBytes(p_Banner);
                    }

                    // imageData is non-null only when the stored length was zero.
                    if (imageData != null)
                    {
                        ret = SQLServer.ExecuteNonQuery(CommandType.StoredProcedure, "M_NEWS_INSERTORUPDATE", new SqlParameter("@P_ORGID", p_Orgid), new SqlParameter("@P_TRANTYPE", p_TranType), id, imageData, new SqlParameter("@P_LASTMODIFIEDBY", p_LastModifiedBy));
                    }
                    else
                    {
                        ret = SQLServer.ExecuteNonQuery(CommandType.StoredProcedure, "M_NEWS_INSERTORUPDATE", new SqlParameter("@P_ORGID", p_Orgid), new SqlParameter("@P_TRANTYPE", p_TranType), id, new SqlParameter("@P_BANNER", p_Banner), new SqlParameter("@P_LASTMODIFIEDBY", p_LastModifiedBy));
                    }
                    // Collapses any non-zero count to -1, so 1 affected row is reported as -1 and
                    // only 0 passes through.
                    if (ret != 0)
                        ret = -1;
                    // o_Id is updated only here; the delete and exception paths leave the caller's
                    // value as it was.
                    if (id.Value != null)
                        o_Id = Convert.ToInt64(id.Value);
                }
                else
                {
                    // Delete sends @P_ID as input only, with no banner parameter. Its return value
                    // is not collapsed to 0 or -1.
                    ret = SQLServer.ExecuteNonQuery(CommandType.StoredProcedure, "M_NEWS_INSERTORUPDATE", new SqlParameter("@P_ORGID", p_Orgid), new SqlParameter("@P_TRANTYPE", p_TranType), new SqlParameter("@P_ID", p_Id), new SqlParameter("@P_LASTMODIFIEDBY", p_LastModifiedBy));
                }
                return ret;
            }
            catch (Exception exp)
            {
                return -1;
            }
        }

        /// <summary>
        /// Follows the same flow as SaveNewsEvents, but with two texts (news and event) plus a
        /// position. The length probe reads the Image column of M_BANNERS.
        /// </summary>
        public Int32 SaveBanners(Int32 p_Orgid, string p_News, string p_Event,string p_Position, string p_TranType, Int64 p_Id, Int32 p_LastModifiedBy, ref Int64 o_Id)
        {
            int imageFileLen = 0;
            try
            {
                int ret = -1;
                if (p_TranType != "D")
                {
                    SqlParameter id = new SqlParameter("@P_ID", p_Id);
                    id.Direction = ParameterDirection.InputOutput;
                    SqlParameter newsimageData = null;
                    SqlParameter eventimageData = null;
                    try
                    {
                        imageFileLen = SQLServer.ExecuteScalar(CommandType.Text, "Select LEN(Image) from M_BANNERS Where ID=" + p_Id + " and ORGID=" + p_Orgid + "");
                    }
                    catch (Exception ex)
                    {
                        imageFileLen = 1000;
                    }

                    // Both byte parameters are built from the same single length check, so they
                    // are either both set or both null.
                    if (imageFileLen == 0)
                    {
                        newsimageData = new SqlParameter();
                        newsimageData.ParameterName = "@P_NEWS";
                        newsimageData.SqlDbType = System.Data.SqlDbType.Image;
                        newsimageData.Size = System.Text.Encoding.Unicode.GetByteCount(p_News);
                        // Each text is sized separately: news "a" and event "abc" give sizes 2 and
                        // 6.
                        newsimageData.Value = System.Text.Encoding.Unicode.GetBytes(p_News);

                        eventimageData = new SqlParameter();
                        eventimageData.ParameterName = "@P_EVENT";
                        eventimageData.SqlDbType = System.Data.SqlDbType.Image;
                        eventimageData.Size = System.Text.Encoding.Unicode.GetByteCount(p_Event);
                        eventimageData.Value = System.Text.Encoding.Unicode.GetBytes(p_Event);
                    }

                    // Because both parameters are set together, this test is true exactly in the
                    // zero-length case.
                    if (newsimageData != null || eventimageData != null)
                    {
                        ret = SQLServer.ExecuteNonQuery(CommandType.StoredProcedure, "M_BANNERS_INSERTORUPDATE", new SqlParameter("@P_ORGID", p_Orgid), new SqlParameter("@P_TRANTYPE", p_TranType), id, newsimageData, eventimageData,new SqlParameter("@P_POSITION",p_Position), new SqlParameter("@P_LASTMODIFIEDBY", p_LastModifiedBy));
                    }
                    else
                    {
                        ret = SQLServer.ExecuteNonQuery(CommandType.StoredProcedure, "M_BANNERS_INSERTORUPDATE", new SqlParameter("@P_ORGID", p_Orgid), new SqlParameter("@P_TRANTYPE", p_TranType), id, new SqlParameter("@P_NEWS", p_News),new SqlParameter("@P_EVENT",p_Event),new SqlParameter("@P_POSITION",p_Position), new SqlParameter("@P_LASTMODIFIEDBY", p_LastModifiedBy));
                    }
                    // Same normalisation as in SaveNewsEvents: only 0 survives, and every other
                    // count becomes -1.
                    if (ret != 0)
                        ret = -1;
                    if (id.Value != null)
                        o_Id = Convert.ToInt64(id.Value);
                }
                else
                {
                    // Position and both texts are omitted on delete, and o_Id is left untouched.
                    ret = SQLServer.ExecuteNonQuery(CommandType.StoredProcedure, "M_BANNERS_INSERTORUPDATE", new SqlParameter("@P_ORGID", p_Orgid), new SqlParameter("@P_TRANTYPE", p_TranType), new SqlParameter("@P_ID", p_Id), new SqlParameter("@P_LASTMODIFIEDBY", p_LastModifiedBy));
                }
                return ret;
            }
            catch (Exception exp)
            {
                // An exception thrown by either the probe's caller or a procedure call lands here
                // and returns -1.
                return -1;
            }
        }


        #endregion
    }
}
