/*
 * Saves a box-type order (箱型开单) by running a stored procedure, named by the caller, with exactly
 * 100 parameters filled from a list of strings. Box_Cpd_Save declares the parameters in a fixed
 * order and copies list entry i into parameter i. Some entries are parsed to float, int or decimal
 * first, and the rest are passed on as strings. The connection con, built from
 * PropertyClass.GetConStr, is opened only when closed, used for one non-query call and then
 * closed. The list position of each value is therefore the whole contract between the caller and
 * the procedure.
 */
using System;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ERP
{
    //箱型开单
    public class Box_cpd
    {
        /// <summary>
        /// 链接String
        /// </summary>
        public static string G_Str_ConnectionString = PropertyClass.GetConStr;
        /// <summary>
        /// Created once per Box_cpd instance, so repeated Box_Cpd_Save calls on the same object
        /// reuse this one connection, opening and closing it each time.
        /// </summary>
        public SqlConnection con = new SqlConnection(G_Str_ConnectionString);
        private SqlCommand m_Cmd = new SqlCommand();
        /// <summary>
        /// Holds the list from the most recent Box_Cpd_Save call. Assigning a List copies only the
        /// reference, so this is the caller's own list, and later changes the caller makes to it
        /// show here too.
        /// </summary>
        public List<string> pro_arr = new List<string>();

        #region 箱型开单保存（向数据库，存储过程执行保存）
        /// <summary>
        /// in_arr must hold at least 100 entries, ordered exactly like PARS below; fewer entries
        /// throw ArgumentOutOfRangeException, and entries past index 99 are ignored. pro_str is the
        /// stored procedure name. Any parse or SQL error surfaces as an exception rather than a
        /// false result.
        /// </summary>
        public bool Box_Cpd_Save(List<string> in_arr, string pro_str)
        {
            // Rebinds the field to the caller's list; everything below reads the values through
            // pro_arr.
            pro_arr = in_arr;
            // With CommandType.StoredProcedure, pro_str is sent as a procedure name and the
            // parameters added later are bound to it by name.
            SqlCommand cmd = new SqlCommand(pro_str, con);
            //设置命令类型为存储过程. 
            cmd.CommandType = CommandType.StoredProcedure;

            // C# requires the initializer to list exactly as many elements as the declared size,
            // so adding or removing a parameter means changing the 100, adding or removing a value
            // assignment, and shifting every caller's list positions to match.
            SqlParameter[] PARS = new SqlParameter[100]
                {
                    new SqlParameter("@txtOrderhm", SqlDbType.VarChar, 50),//箱型订单号
                    new SqlParameter("@dateSdy", SqlDbType.VarChar, 40),//时间
                    new SqlParameter("@cmbCpb", SqlDbType.VarChar, 50),  //产品部
                    new SqlParameter("@cmbDdb", SqlDbType.VarChar, 50),  //订单部
                    new SqlParameter("@KhmcCode ", SqlDbType.VarChar, 20),//客户名称的编码值
                    new SqlParameter("@KhmcName ", SqlDbType.VarChar, 20),//客户名称
                    new SqlParameter("@txtKhdh ", SqlDbType.VarChar, 20),//客户单号
                    new SqlParameter("@ZbCode ", SqlDbType.VarChar, 20),//装饰部门主部门名称的编码值
                    new SqlParameter("@ZbName ", SqlDbType.VarChar, 20),//装饰部门主部门名称
                    new SqlParameter("@txtYzhy", SqlDbType.VarChar, 50),//原纸厂
                    new SqlParameter("@txtYzprice", SqlDbType.Float),//原纸单价
                    new SqlParameter("@txtCpbh ", SqlDbType.VarChar, 50),//产品名称
                    new SqlParameter("@txtBoxPm ", SqlDbType.VarChar, 50),//产品编号
                    new SqlParameter("@ZsccL", SqlDbType.Float),//纸箱标准内尺寸长
                    new SqlParameter("@ZsccW", SqlDbType.Float),//纸箱标准内尺寸宽
                    new SqlParameter("@ZsccH", SqlDbType.Float),//纸箱标准内尺寸高
                    new SqlParameter("@txtScc ", SqlDbType.VarChar, 50),//单张纸板尺寸
                    new SqlParameter("@cmbSy ", SqlDbType.VarChar, 20),//首要功能
                    new SqlParameter("@cmbSyname ", SqlDbType.VarChar, 20),
                    new SqlParameter("@txtZcb", SqlDbType.Float, 8),//总耗用原纸(ec)/纸板成本
                    new SqlParameter("@btnYpj ", SqlDbType.VarChar, 20),//样品件
                    new SqlParameter("@txtSdsl", SqlDbType.Float),//试单数量
                    new SqlParameter("@txtZz", SqlDbType.Float),//任务数量/成品订单数量
                    new SqlParameter("@txtBll", SqlDbType.Float),//开口比例
                    new SqlParameter("@txtSj", SqlDbType.Float, 8),//设计限高
                    new SqlParameter("@txtDz", SqlDbType.Float, 8),//单重
                    new SqlParameter("@Zt ", SqlDbType.VarChar, 10),//字头
                    new SqlParameter("@txtZj ", SqlDbType.VarChar, 20),//追加数量
                    new SqlParameter("@txtSdpf ", SqlDbType.VarChar, 20),//画版还是派工单
                    new SqlParameter("@txtScpf", SqlDbType.VarChar, 50),//生产派工产品名称
                    new SqlParameter("@cmbLb", SqlDbType.VarChar, 50),//类别
                    new SqlParameter("@kys_A ", SqlDbType.Float),//刻压线附姓记录刻线次数和半刻线次之用的变量
                    new SqlParameter("@kys_B", SqlDbType.Real, 8),
                    new SqlParameter("@kys_C", SqlDbType.Real, 8),
                    new SqlParameter("@kys_D", SqlDbType.Real, 8),
                    new SqlParameter("@kys_E", SqlDbType.Real, 8),
                    new SqlParameter("@kys_F", SqlDbType.Real, 8),
                    new SqlParameter("@kys_G", SqlDbType.Real, 8),
                    new SqlParameter("@cmbYszl", SqlDbType.Int),
                    new SqlParameter("@cmbYszlName", SqlDbType.VarChar, 15),//压线准确度及次数
                    new SqlParameter("@Cys_A", SqlDbType.Real, 8),
                    new SqlParameter("@Cys_B", SqlDbType.Real, 8),
                    new SqlParameter("@Cys_C", SqlDbType.Real, 8),
                    new SqlParameter("@Cys_D", SqlDbType.Real, 8),
                    new SqlParameter("@Cys_E", SqlDbType.Real, 8),
                    new SqlParameter("@Cys_F", SqlDbType.Int, 4),
                    new SqlParameter("@Cys_G", SqlDbType.Int, 4),
                    new SqlParameter("@cmbYssd", SqlDbType.VarChar, 50),//压线算单
                    new SqlParameter("@cmbYssdName", SqlDbType.VarChar, 100),//速度内容
                    new SqlParameter("@cpWxl_A", SqlDbType.Real, 8),
                    new SqlParameter("@cpWxl_C", SqlDbType.Real, 8),
                    new SqlParameter("@fzWxL_A", SqlDbType.Real, 8),//复坯物性
                    new SqlParameter("@fzWxL_AFunShu", SqlDbType.VarChar, 50),//复坯物性
                    new SqlParameter("@fzWxL_B", SqlDbType.Real, 8),//复坯物性
                    new SqlParameter("@fzWxL_C", SqlDbType.Real, 8),//复坯物性
                    new SqlParameter("@fzWxL_CFunShu", SqlDbType.VarChar, 50),//复坯物性
                    new SqlParameter("@fzWxL_D", SqlDbType.Real, 8),//复坯物性
                    new SqlParameter("@fzWxL_sum", SqlDbType.Real, 8),
                    new SqlParameter("@bcWxL_A", SqlDbType.Real, 8),
                    new SqlParameter("@bcWxl_C", SqlDbType.Real, 8),
                    new SqlParameter("@OpenA", SqlDbType.Real, 8),
                    new SqlParameter("@OpenB", SqlDbType.Real, 8),
                    new SqlParameter("@blWxl_A", SqlDbType.Real, 8),   //包覆物性
                    new SqlParameter("@blWxl_BFunShu", SqlDbType.VarChar, 50),
                    new SqlParameter("@blWxl_DFunShu", SqlDbType.VarChar, 50),
                    new SqlParameter("@blWxl_Sum", SqlDbType.Real, 8),
                    new SqlParameter("@kb", SqlDbType.Real, 8),   //客户标准
                    new SqlParameter("@cb", SqlDbType.Real, 8),  //厂部标准
                    new SqlParameter("@ms", SqlDbType.Real, 8), //摩檫系数(堆码要求)
                    new SqlParameter("@sb", SqlDbType.Real, 8),   //三层接合
                    new SqlParameter("@cmbDbfs", SqlDbType.VarChar, 20),//捣边方式
                    new SqlParameter("@zks", SqlDbType.Real, 8), //总开数(用处不大)
                    new SqlParameter("@cmbYsbh_A ", SqlDbType.VarChar, 20),
                    new SqlParameter("@cmbYsbh_B ", SqlDbType.VarChar, 20),
                    new SqlParameter("@cmbYsbh_C ", SqlDbType.VarChar, 20),
                    new SqlParameter("@cmbYsbh_D ", SqlDbType.VarChar, 20),
                    new SqlParameter("@cmbYsbh_E ", SqlDbType.VarChar, 20),
                    new SqlParameter("@JkName", SqlDbType.VarChar, 20),     //接口名称
                    new SqlParameter("@Ysbh ", SqlDbType.VarChar, 20),      //印刷编号
                    new SqlParameter("@Mmbh ", SqlDbType.VarChar, 20),      //模面编号
                    new SqlParameter("@Ybbh ", SqlDbType.VarChar, 20),      //样板编号
                    new SqlParameter("@cmbShdd ", SqlDbType.VarChar, 20),//送货地点
                    new SqlParameter("@cmbShddName", SqlDbType.VarChar, 50),//送货地点名称
                    new SqlParameter("@txtZbyq ", SqlDbType.VarChar, 400),//装包要求
                    new SqlParameter("@txtZsyq ", SqlDbType.VarChar, 400),//装修要求
                    new SqlParameter("@txtShbz ", SqlDbType.VarChar, 400),//送货标准
                    new SqlParameter("@txtProcess", SqlDbType.VarChar, 100),//工艺要求
                    new SqlParameter("@OrdersAddUser", SqlDbType.VarChar, 50),
                    new SqlParameter("@Order_Qty_Owe", SqlDbType.Int, 4),//未生产数量
                    new SqlParameter("@Check_Str", SqlDbType.VarChar, 100),//成品属性
                    new SqlParameter("@txtL", SqlDbType.Decimal, 9),//外箱长（印刷）
                    new SqlParameter("@txtW", SqlDbType.Decimal, 9),//外箱宽（印刷）
                    new SqlParameter("@txtH", SqlDbType.Decimal, 9),//外箱高（印刷）
                    new SqlParameter("@cpWxl_B", SqlDbType.VarChar, 50),
                    new SqlParameter("@bcWxl_B", SqlDbType.VarChar, 50),
                    new SqlParameter("@blWxl_B", SqlDbType.VarChar, 50),
                    new SqlParameter("@cpWxl_D", SqlDbType.VarChar, 50),
                    new SqlParameter("@bcWxl_D", SqlDbType.VarChar, 50),
                    new SqlParameter("@blWxl_D", SqlDbType.VarChar, 50),
                    new SqlParameter("@blWxl_C", SqlDbType.VarChar, 50)
                };

            // Values map index for index, so pro_arr[0] feeds @txtOrderhm and pro_arr[9] feeds
            // @txtYzhy. Entries 0 to 9 are passed through as strings without any check.
            PARS[0].Value = pro_arr[0];
            PARS[1].Value = pro_arr[1];
            PARS[2].Value = pro_arr[2];
            PARS[3].Value = pro_arr[3];
            PARS[4].Value = pro_arr[4];
            PARS[5].Value = pro_arr[5];
            PARS[6].Value = pro_arr[6];
            PARS[7].Value = pro_arr[7];
            PARS[8].Value = pro_arr[8];
            PARS[9].Value = pro_arr[9];
            // Numeric entries are parsed here, before anything reaches the database. "3.5" becomes
            // 3.5f, while an empty or non-numeric string throws FormatException. float.Parse
            // follows the current culture's decimal separator, and a null entry throws
            // NullReferenceException at ToString.
            PARS[10].Value = float.Parse(pro_arr[10].ToString());
            PARS[11].Value = pro_arr[11];
            PARS[12].Value = pro_arr[12];
            // Entries 13 to 15 are the inner length, width and height, each parsed as float.
            PARS[13].Value = float.Parse(pro_arr[13].ToString());
            PARS[14].Value = float.Parse(pro_arr[14].ToString());
            PARS[15].Value = float.Parse(pro_arr[15].ToString());
            // Entries 16 to 18 stay strings, so the list mixes text and numeric slots, and each
            // slot must hold the kind of value its line expects.
            PARS[16].Value = pro_arr[16];
            PARS[17].Value = pro_arr[17];
            PARS[18].Value = pro_arr[18];
            PARS[19].Value = float.Parse(pro_arr[19].ToString());
            PARS[20].Value = pro_arr[20];
            // Entries 21 to 25 are parsed as float in turn, so the first non-numeric one stops the
            // save.
            PARS[21].Value = float.Parse(pro_arr[21].ToString());
            PARS[22].Value = float.Parse(pro_arr[22].ToString());
            PARS[23].Value = float.Parse(pro_arr[23].ToString());
            PARS[24].Value = float.Parse(pro_arr[24].ToString());
            PARS[25].Value = float.Parse(pro_arr[25].ToString());
            PARS[26].Value = pro_arr[26];
            PARS[27].Value = pro_arr[27];
            PARS[28].Value = pro_arr[28];
            PARS[29].Value = pro_arr[29];
            PARS[30].Value = pro_arr[30];
            // Entries 31 to 37 fill the seven kys_ parameters, A through G, all parsed as float.
            PARS[31].Value = float.Parse(pro_arr[31].ToString());
            PARS[32].Value = float.Parse(pro_arr[32].ToString());
            PARS[33].Value = float.Parse(pro_arr[33].ToString());
            PARS[34].Value = float.Parse(pro_arr[34].ToString());
            PARS[35].Value = float.Parse(pro_arr[35].ToString());
            PARS[36].Value = float.Parse(pro_arr[36].ToString());
            PARS[37].Value = float.Parse(pro_arr[37].ToString());
            // Entry 38 goes to @cmbYszl unparsed, as a string, so any conversion to its Int type
            // happens when the command runs, not here.
            PARS[38].Value = pro_arr[38];
            PARS[39].Value = pro_arr[39].ToString();
            // Entries 40 to 46 fill Cys_A to Cys_G, each parsed as float regardless of the
            // parameter's declared type.
            PARS[40].Value = float.Parse(pro_arr[40].ToString());
            PARS[41].Value = float.Parse(pro_arr[41].ToString());
            PARS[42].Value = float.Parse(pro_arr[42].ToString());
            PARS[43].Value = float.Parse(pro_arr[43].ToString());
            PARS[44].Value = float.Parse(pro_arr[44].ToString());
            PARS[45].Value = float.Parse(pro_arr[45].ToString());
            PARS[46].Value = float.Parse(pro_arr[46].ToString());
            PARS[47].Value = pro_arr[47];
            PARS[48].Value = pro_arr[48].ToString();
            // Entries 49 to 51 are float-parsed, and entry 52 between them and 53 is text. This
            // interleaving is why the list order must follow PARS exactly.
            PARS[49].Value = float.Parse(pro_arr[49].ToString());
            PARS[50].Value = float.Parse(pro_arr[50].ToString());
            PARS[51].Value = float.Parse(pro_arr[51].ToString());
            PARS[52].Value = pro_arr[52];
            PARS[53].Value = float.Parse(pro_arr[53].ToString());
            PARS[54].Value = float.Parse(pro_arr[54].ToString());
            PARS[55].Value = pro_arr[55];
            PARS[56].Value = float.Parse(pro_arr[56].ToString());
            PARS[57].Value = float.Parse(pro_arr[57].ToString());
            PARS[58].Value = float.Parse(pro_arr[58].ToString());
            PARS[59].Value = float.Parse(pro_arr[59].ToString());
            PARS[60].Value = float.Parse(pro_arr[60].ToString());
            PARS[61].Value = float.Parse(pro_arr[61].ToString());
            PARS[62].Value = float.Parse(pro_arr[62].ToString());
            // Entries 63 and 64 are the two FunShu text fields of the wrapping group, and entries
            // 65 to 69 are float-parsed again.
            PARS[63].Value = pro_arr[63];
            PARS[64].Value = pro_arr[64];
            PARS[65].Value = float.Parse(pro_arr[65].ToString());
            PARS[66].Value = float.Parse(pro_arr[66].ToString());
            PARS[67].Value = float.Parse(pro_arr[67].ToString());
            PARS[68].Value = float.Parse(pro_arr[68].ToString());
            PARS[69].Value = float.Parse(pro_arr[69].ToString());
            // Entry 70 is text and entry 71 is the last float-parsed slot before a long run of
            // text values.
            PARS[70].Value = pro_arr[70];
            PARS[71].Value = float.Parse(pro_arr[71].ToString());
            // Entries 72 to 85 are passed as text. These include the print, die and sample codes,
            // the delivery place and the 400-character requirement texts; the process requirement
            // in entry 85 is sized at 100 characters.
            PARS[72].Value = pro_arr[72];
            PARS[73].Value = pro_arr[73];
            PARS[74].Value = pro_arr[74];
            PARS[75].Value = pro_arr[75];
            PARS[76].Value = pro_arr[76];
            PARS[77].Value = pro_arr[77];
            PARS[78].Value = pro_arr[78];
            PARS[79].Value = pro_arr[79];
            PARS[80].Value = pro_arr[80];
            PARS[81].Value = pro_arr[81];
            PARS[82].Value = pro_arr[82];
            PARS[83].Value = pro_arr[83];
            PARS[84].Value = pro_arr[84];
            PARS[85].Value = pro_arr[85];
            PARS[86].Value = pro_arr[86].ToString();
            PARS[87].Value = pro_arr[87].ToString();
            // int.Parse accepts only whole numbers, so "1200" becomes 1200 while "12.5" or an
            // empty string throws FormatException.
            PARS[88].Value = int.Parse(pro_arr[88].ToString());
            PARS[89].Value = pro_arr[89].ToString();
            // Entries 90 to 99 are each parsed as decimal, so all ten must be numeric text. For
            // example, "35.20" becomes 35.20m, and an empty string throws.
            PARS[90].Value = decimal.Parse(pro_arr[90].ToString());
            PARS[91].Value = decimal.Parse(pro_arr[91].ToString());
            PARS[92].Value = decimal.Parse(pro_arr[92].ToString());
            PARS[93].Value = decimal.Parse(pro_arr[93].ToString());
            PARS[94].Value = decimal.Parse(pro_arr[94].ToString());
            PARS[95].Value = decimal.Parse(pro_arr[95].ToString());
            PARS[96].Value = decimal.Parse(pro_arr[96].ToString());
            PARS[97].Value = decimal.Parse(pro_arr[97].ToString());
            PARS[98].Value = decimal.Parse(pro_arr[98].ToString());
            PARS[99].Value = decimal.Parse(pro_arr[99].ToString());

            //所有制的命令变量
            foreach (SqlParameter Par in PARS)
            {
                // Parameters are attached only after every value has been set, so a parse failure
                // above throws before the command is configured or the connection is touched.
                cmd.Parameters.Add(Par); //参数值 
            }
            // The state is compared as text, and Open is called only when the connection is
            // closed, so a connection that is already open is reused as it is.
            if (con.State.ToString() == "Closed")
            {
                con.Open();
            }
            // The affected-row count returned here is discarded. Success is judged only by the
            // absence of an exception.
            cmd.ExecuteNonQuery();
            // Closing here leaves the shared connection closed after a normal save, ready for the
            // next call's open check.
            con.Close();
            // Reached only when every parse and the procedure call succeeded, so false is never
            // returned.
            return true;
        }
        #endregion

    }
}
