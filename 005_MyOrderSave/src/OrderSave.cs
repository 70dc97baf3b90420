/*
 * Saves orders and runs related database work through stored procedures and plain SQL on one
 * SqlConnection per instance, whose connection string is read once from the application settings.
 * Orders_save turns a positional list of strings into typed parameters for a save procedure. The
 * two strid overloads call procedures that hand back a generated value through an output
 * parameter, and ExecDataBySqls runs a batch of SQL statements inside one transaction. Each of
 * these opens the shared connection and closes it before returning, so calls on the same instance
 * must not overlap, because opening an already open SqlConnection throws. strTextBox, with
 * Fraction and MaxCommonDivisor, rewrites a decimal text such as "2.5" as a whole part plus a
 * reduced fraction for display.
 */
using System;
using System.Data; 
using System.Data.SqlClient; 
using System.Windows.Forms;
using System.Collections.Generic; //加入此引用
using System.Text.RegularExpressions;

namespace MyOrderSave 
{
    public class OrderSave
    {
        /// <summary>
        /// Static, so it is read from the "ConnectionString" app setting once, when the type is
        /// first used, and every instance shares the same string.
        /// </summary>
        public static string G_Str_ConnectionString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"].ToString();
        /// <summary>
        /// One connection per instance, shared by all methods below; each method opens it and
        /// relies on closing it again so the next call can open it.
        /// </summary>
        public SqlConnection con = new SqlConnection(G_Str_ConnectionString); //需新建工程Normal中的公共类
        /// <summary>
        /// Reused by every ExecDataBySqls call; its connection, transaction and text are
        /// overwritten each time, so it carries no state between batches.
        /// </summary>
        SqlCommand m_Cmd = new SqlCommand();

        /// <summary>
        /// 定义一个以添加、修改及存储过程参数为目的的变量
        /// </summary>
        public List<string> pro_arr = new List<string>(); //储存过程变量集合。

        /// <summary>
        /// 订单保存功能。
        /// </summary>
        /// <param name="in_arr">储存过程参数集合</param>
        /// <param name="pro_str">储存过程名称</param>
        /// <returns>成功与否结果</returns>
        public bool Orders_save(List<string> in_arr, string pro_str)
        {
            // The field now refers to the caller's list itself rather than a copy, so later
            // changes to in_arr are visible through pro_arr.
            pro_arr = in_arr;

            // The procedure name comes from the caller, so the same parameter layout can be sent
            // to any procedure that declares these parameter names.
            SqlCommand Save_cmd = new SqlCommand(pro_str, con);
            Save_cmd.CommandType = CommandType.StoredProcedure;
            // The position of each parameter in this array is the contract with the caller: entry
            // n of in_arr is bound to pro_parm[n]. Reordering, inserting or removing an entry
            // shifts every later value onto the wrong parameter. Because indices up to 98 are
            // read, in_arr must hold at least 99 entries, or an ArgumentOutOfRangeException is
            // thrown.
            SqlParameter[] pro_parm ={ 
                        new SqlParameter("@txtOrderhm", SqlDbType.VarChar,50),
                        new SqlParameter("@dateSdy",   SqlDbType.VarChar, 40), 
                        new SqlParameter("@cmbCpb", SqlDbType.VarChar, 50),
                        new SqlParameter("@cmbDdb", SqlDbType.VarChar, 50),
                        new SqlParameter("@KhmcCode ",SqlDbType.VarChar,20),
                        new SqlParameter("@KhmcName ",SqlDbType.VarChar,20),
                        new SqlParameter("@txtKhdh ",SqlDbType.VarChar,20),
                        new SqlParameter("@ZbCode ",SqlDbType.VarChar,20),
                        new SqlParameter("@ZbName ",SqlDbType.VarChar,20),
                        new SqlParameter("@txtYzhy", SqlDbType.VarChar, 50),
                        new SqlParameter("@txtYzprice", SqlDbType.Float ),
                        new SqlParameter("@txtCpbh ",SqlDbType.VarChar,50),
                        new SqlParameter("@txtBoxPm ",SqlDbType.VarChar,50),
                        new SqlParameter("@ZsccL",  SqlDbType.Float),
                        new SqlParameter("@ZsccW",  SqlDbType.Float),
                        new SqlParameter("@ZsccH",SqlDbType.Float),
                        new SqlParameter("@txtScc ",SqlDbType.VarChar,50),
                        new SqlParameter("@cmbSy ",SqlDbType.VarChar,20),
                        new SqlParameter("@cmbSyname ",SqlDbType.VarChar,20),
                        new SqlParameter("@txtZcb",  SqlDbType.Float, 8),
                        new SqlParameter("@btnYpj ",SqlDbType.VarChar,20),
                        new SqlParameter("@txtSdsl", SqlDbType.Float ),
                        new SqlParameter("@txtZz", SqlDbType.Float ),
                        new SqlParameter("@txtBll", SqlDbType.Float ),
                        new SqlParameter("@txtSj", SqlDbType.Float, 8),
                        new SqlParameter("@txtDz", SqlDbType.Float, 8),
                        new SqlParameter("@Zt ", SqlDbType.VarChar, 10),//2007是0，1
                        new SqlParameter("@txtZj ",SqlDbType.VarChar,20),
                        new SqlParameter("@txtSdpf ",SqlDbType.VarChar,20),
                        new SqlParameter("@txtScpf",SqlDbType.VarChar,50),
                        new SqlParameter("@cmbLb",SqlDbType.VarChar,50),
                        new SqlParameter("@kys_A ",SqlDbType.Float),//数据要验证
                        new SqlParameter("@kys_B", SqlDbType.Real, 8),
                        new SqlParameter("@kys_C",  SqlDbType.Real, 8),
                        new SqlParameter("@kys_D",  SqlDbType.Real, 8),
                        new SqlParameter("@kys_E",  SqlDbType.Real, 8),
                        new SqlParameter("@kys_F",  SqlDbType.Real, 8),
                        new SqlParameter("@kys_G", SqlDbType.Real, 8),
                        new SqlParameter("@cmbYszl", SqlDbType.Int),
                        new SqlParameter("@cmbYszlName", SqlDbType.VarChar, 15),
                        new SqlParameter("@Cys_A", SqlDbType.Real, 8),
                        new SqlParameter("@Cys_B", SqlDbType.Real, 8),
                        new SqlParameter("@Cys_C", SqlDbType.Real, 8),
                        new SqlParameter("@Cys_D", SqlDbType.Real, 8),
                        new SqlParameter("@Cys_E", SqlDbType.Real, 8),
                        new SqlParameter("@Cys_F", SqlDbType.Int,4),
                        new SqlParameter("@Cys_G", SqlDbType.Int,4),
                        new SqlParameter("@cmbYssd", SqlDbType.Int),
                        new SqlParameter("@cmbYssdName", SqlDbType.VarChar, 15),
                        new SqlParameter("@cpWxl_A",SqlDbType.Real,8),
                        new SqlParameter("@cpWxl_C",SqlDbType.Real,8),
                        new SqlParameter("@fzWxL_A", SqlDbType.Real, 8),
                        new SqlParameter("@fzWxL_AFunShu", SqlDbType.VarChar, 50),
                        new SqlParameter("@fzWxL_B", SqlDbType.Real, 8),
                        new SqlParameter("@fzWxL_C", SqlDbType.Real, 8),
                        new SqlParameter("@fzWxL_CFunShu", SqlDbType.VarChar, 50),
                        new SqlParameter("@fzWxL_D", SqlDbType.Real, 8),
                        new SqlParameter("@fzWxL_sum", SqlDbType.Real, 8),
                        new SqlParameter("@bcWxL_A", SqlDbType.Real, 8),
                        new SqlParameter("@bcWxl_C", SqlDbType.Real, 8),
                        new SqlParameter("@OpenA",SqlDbType.Real,8),
                        new SqlParameter("@OpenB",SqlDbType.Real,8),
                        new SqlParameter("@blWxl_A", SqlDbType.Real, 8),
                        new SqlParameter("@blWxl_BFunShu", SqlDbType.VarChar, 50),
                        new SqlParameter("@blWxl_DFunShu", SqlDbType.VarChar, 50),
                        new SqlParameter("@blWxl_Sum", SqlDbType.Real, 8),
                        new SqlParameter("@kb",  SqlDbType.Real, 8),
                        new SqlParameter("@cb",  SqlDbType.Real, 8),
                        new SqlParameter("@ms",  SqlDbType.Real, 8),
                        new SqlParameter("@sb",  SqlDbType.Real, 8),
                        new SqlParameter("@cmbDbfs", SqlDbType.VarChar, 20),
                        new SqlParameter("@zks",  SqlDbType.Real, 8),
                        new SqlParameter("@cmbYsbh_A ", SqlDbType.VarChar, 20),
                        new SqlParameter("@cmbYsbh_B ", SqlDbType.VarChar, 20),
                        new SqlParameter("@cmbYsbh_C ", SqlDbType.VarChar, 20),
                        new SqlParameter("@cmbYsbh_D ", SqlDbType.VarChar, 20),
                        new SqlParameter("@cmbYsbh_E ", SqlDbType.VarChar, 20),
                        new SqlParameter("@JkName", SqlDbType.VarChar, 20),
                        new SqlParameter("@Ysbh ", SqlDbType.VarChar, 20),
                        new SqlParameter("@Mmbh ", SqlDbType.VarChar, 20),
                        new SqlParameter("@Ybbh ", SqlDbType.VarChar, 20),
                        new SqlParameter("@cmbShdd ", SqlDbType.VarChar, 20),
                        new SqlParameter("@txtZbyq ", SqlDbType.VarChar, 400),
                        new SqlParameter("@txtZsyq ", SqlDbType.VarChar, 400),
                        new SqlParameter("@txtShbz ", SqlDbType.VarChar, 400),
                        new SqlParameter("@txtProcess", SqlDbType.VarChar, 100), //尺寸
                        new SqlParameter("@OrdersAddUser", SqlDbType.VarChar, 50), //下单人加入
                        new SqlParameter("@Order_Qty_Owe", SqlDbType.Int,4), //加入记录欠数
                        new SqlParameter("@Check_Str", SqlDbType.VarChar, 300), //加入拥有权限造价
                        new SqlParameter("@txtL", SqlDbType.Decimal, 9),
                        new SqlParameter("@txtW", SqlDbType.Decimal, 9),
                        new SqlParameter("@txtH", SqlDbType.Decimal, 9),
                        new SqlParameter("@cpWxl_B", SqlDbType.VarChar, 50),
                        new SqlParameter("@bcWxl_B", SqlDbType.VarChar, 50),
                        new SqlParameter("@blWxl_B", SqlDbType.VarChar, 50),
                        new SqlParameter("@cpWxl_D", SqlDbType.VarChar, 50),
                        new SqlParameter("@bcWxl_D", SqlDbType.VarChar, 50),
                        new SqlParameter("@blWxl_D", SqlDbType.VarChar, 50),
                        new SqlParameter("@blWxl_C", SqlDbType.VarChar, 50)
                                     };

            // VarChar parameters take the string as given, while Float, Real, Int and Decimal ones
            // are parsed first. A value that does not parse throws FormatException here, before
            // the connection is opened, so nothing reaches the database.
            pro_parm[0].Value = pro_arr[0]; pro_parm[1].Value = pro_arr[1]; pro_parm[2].Value = pro_arr[2];
            pro_parm[3].Value = pro_arr[3]; pro_parm[4].Value = pro_arr[4]; pro_parm[5].Value = pro_arr[5];
            pro_parm[6].Value = pro_arr[6]; pro_parm[7].Value = pro_arr[7]; pro_parm[8].Value = pro_arr[8];
            // float.Parse uses the current culture, so a text such as "12.5" parses only where "."
            // is the decimal separator. The same holds for every float.Parse and decimal.Parse
            // below.
            pro_parm[9].Value = pro_arr[9]; pro_parm[10].Value = float.Parse(pro_arr[10].ToString()); pro_parm[11].Value = pro_arr[11];  
            pro_parm[12].Value = pro_arr[12]; pro_parm[13].Value = float.Parse(pro_arr[13].ToString());
            pro_parm[14].Value = float.Parse(pro_arr[14].ToString());
            pro_parm[15].Value = float.Parse(pro_arr[15].ToString());
            pro_parm[16].Value = pro_arr[16];
            pro_parm[17].Value = pro_arr[17]; pro_parm[18].Value = pro_arr[18];
            pro_parm[19].Value = float.Parse(pro_arr[19].ToString());
            pro_parm[20].Value = pro_arr[20]; pro_parm[21].Value = float.Parse(pro_arr[21].ToString());
            pro_parm[22].Value = float.Parse(pro_arr[22].ToString());
            pro_parm[23].Value = float.Parse(pro_arr[23].ToString());
            pro_parm[24].Value = float.Parse(pro_arr[24].ToString());
            pro_parm[25].Value = float.Parse(pro_arr[25].ToString());
            pro_parm[26].Value = pro_arr[26];
            pro_parm[27].Value = pro_arr[27];
            pro_parm[28].Value = pro_arr[28]; pro_parm[29].Value = pro_arr[29]; pro_parm[30].Value = pro_arr[30];
            pro_parm[31].Value = float.Parse(pro_arr[31].ToString());
            pro_parm[32].Value = float.Parse(pro_arr[32].ToString());
            pro_parm[33].Value = float.Parse(pro_arr[33].ToString());
            pro_parm[34].Value = float.Parse(pro_arr[34].ToString());
            pro_parm[35].Value = float.Parse(pro_arr[35].ToString());
            pro_parm[36].Value = float.Parse(pro_arr[36].ToString());
            pro_parm[37].Value = float.Parse(pro_arr[37].ToString());
            pro_parm[38].Value = pro_arr[38];
            pro_parm[39].Value = pro_arr[39].ToString();
            pro_parm[40].Value = float.Parse(pro_arr[40].ToString());
            pro_parm[41].Value = float.Parse(pro_arr[41].ToString());
            pro_parm[42].Value = float.Parse(pro_arr[42].ToString()); pro_parm[43].Value = float.Parse(pro_arr[43].ToString());
            pro_parm[44].Value = float.Parse(pro_arr[44].ToString()); pro_parm[45].Value = float.Parse(pro_arr[45].ToString());
            pro_parm[46].Value = float.Parse(pro_arr[46].ToString());
            pro_parm[47].Value = pro_arr[47];
            pro_parm[48].Value = pro_arr[48].ToString();
            pro_parm[49].Value = float.Parse(pro_arr[49].ToString());
            pro_parm[50].Value = float.Parse(pro_arr[50].ToString());
            pro_parm[51].Value = float.Parse(pro_arr[51].ToString());
            pro_parm[52].Value = pro_arr[52];
            pro_parm[53].Value = float.Parse(pro_arr[53].ToString());
            pro_parm[54].Value = float.Parse(pro_arr[54].ToString());
            pro_parm[55].Value = pro_arr[55];
            pro_parm[56].Value = float.Parse(pro_arr[56].ToString());
            pro_parm[57].Value = float.Parse(pro_arr[57].ToString());
            pro_parm[58].Value = float.Parse(pro_arr[58].ToString());
            pro_parm[59].Value = float.Parse(pro_arr[59].ToString());
            pro_parm[60].Value = float.Parse(pro_arr[60].ToString());
            pro_parm[61].Value = float.Parse(pro_arr[61].ToString());
            pro_parm[62].Value = float.Parse(pro_arr[62].ToString());
            pro_parm[63].Value = pro_arr[63];
            pro_parm[64].Value = pro_arr[64];
            pro_parm[65].Value = float.Parse(pro_arr[65].ToString());
            pro_parm[66].Value = float.Parse(pro_arr[66].ToString());
            pro_parm[67].Value = float.Parse(pro_arr[67].ToString());
            pro_parm[68].Value = float.Parse(pro_arr[68].ToString());
            pro_parm[69].Value = float.Parse(pro_arr[69].ToString());
            pro_parm[70].Value = pro_arr[70];
            pro_parm[71].Value = float.Parse(pro_arr[71].ToString());
            pro_parm[72].Value = pro_arr[72];
            pro_parm[73].Value = pro_arr[73];
            pro_parm[74].Value = pro_arr[74];
            pro_parm[75].Value = pro_arr[75];
            pro_parm[76].Value = pro_arr[76];
            pro_parm[77].Value = pro_arr[77];
            pro_parm[78].Value = pro_arr[78];
            pro_parm[79].Value = pro_arr[79];
            pro_parm[80].Value = pro_arr[80];
            pro_parm[81].Value = pro_arr[81]; 

            pro_parm[82].Value = pro_arr[82]; 
            pro_parm[83].Value = pro_arr[83];
            pro_parm[84].Value = pro_arr[84];

            pro_parm[85].Value = pro_arr[85].ToString();
            pro_parm[86].Value = pro_arr[86].ToString();
            // Order_Qty_Owe is always sent as 0, whatever the caller put at index 87; that list
            // entry is never read.
            pro_parm[87].Value = int.Parse("0");//新增预分项，给预设值0。
            pro_parm[88].Value = pro_arr[88].ToString();
            // The last ten values go to Decimal parameters, so they are parsed with decimal.Parse
            // rather than float.Parse.
            pro_parm[89].Value = decimal.Parse(pro_arr[89].ToString());
            pro_parm[90].Value = decimal.Parse(pro_arr[90].ToString());
            pro_parm[91].Value = decimal.Parse(pro_arr[91].ToString());
            pro_parm[92].Value = decimal.Parse(pro_arr[92].ToString());
            pro_parm[93].Value = decimal.Parse(pro_arr[93].ToString());
            pro_parm[94].Value = decimal.Parse(pro_arr[94].ToString());
            pro_parm[95].Value = decimal.Parse(pro_arr[95].ToString());
            pro_parm[96].Value = decimal.Parse(pro_arr[96].ToString());
            
            pro_parm[97].Value = decimal.Parse(pro_arr[97].ToString());
            pro_parm[98].Value = decimal.Parse(pro_arr[98].ToString());

            // The parameters are added only after every value has been set, so a parse failure
            // above leaves Save_cmd without any parameters.
            foreach (SqlParameter parm in pro_parm)
            {
                Save_cmd.Parameters.Add(parm);
            }

            // The try/finally closes the connection even when the procedure fails. The
            // SqlException still reaches the caller, so false is never returned; the result is
            // either true or an exception.
            con.Open();
            try { Save_cmd.ExecuteNonQuery(); }
            finally { con.Close(); }
            return true;
        }

        /// <summary>
        /// 获取数据。
        /// </summary>
        public string strid(string get_new_id, string new_id)
        {
            // Any failure, whether opening the connection, a missing procedure or a wrong
            // parameter name, is swallowed and turned into a null return, so callers must check
            // for null.
            try
            {


                SqlCommand SqlCommand = new SqlCommand();
                SqlCommand.CommandType = CommandType.StoredProcedure;
                SqlCommand.Connection = con;
                SqlCommand.Connection.Open();
                SqlCommand.CommandText = get_new_id;
                // The caller supplies the output parameter's name, and it must match the
                // procedure's declaration. The value is limited to 15 characters as declared here.
                SqlParameter pr = new SqlParameter(new_id, SqlDbType.VarChar, 15);
                pr.Direction = ParameterDirection.Output;
                SqlCommand.Parameters.Add(pr);
                // The procedure is run only for its output parameter; the output value is read
                // after execution completes.
                SqlCommand.ExecuteNonQuery();
                con.Close();
                // The connection was already closed just above; the finally block closes it again,
                // which is harmless on a closed SqlConnection, and also covers the failure path.
                return pr.Value.ToString();
            }
            catch
            { return null; }
            finally { con.Close(); }
        }

       
        /// <summary>
        /// 生成新的订单编号。
        /// </summary>
        public string strid(string Get_Pro_No, string input_par, string output_par, string number)
        {
            // Unlike the two-argument overload, this one reports the full exception text in a
            // message box before returning null, so it needs a UI thread to be present.
            try
            {
                SqlCommand strcmd = new SqlCommand(Get_Pro_No, con);
                con.Open();
                strcmd.CommandType = CommandType.StoredProcedure;
                // The input value is passed as VarChar rather than as a number, so a value written
                // with leading zeros, such as "000…", keeps those zeros when it reaches the
                // procedure.
                strcmd.Parameters.Add(input_par, SqlDbType.VarChar, 50);//输出新订单编号,保存储存过程中生成的参数。 
                strcmd.Parameters[input_par].Value = number;//生成的方式参数以000开头所以定义为nvarchar类型。
                strcmd.Parameters.Add(output_par, SqlDbType.VarChar, 50); //把储存过程产生的值从输出参数中获取出来
                strcmd.Parameters[output_par].Direction = ParameterDirection.Output;
                strcmd.ExecuteNonQuery();
                // The output parameter is read only after ExecuteNonQuery has returned, which is
                // when SqlClient fills it. The finally block then closes the connection after this
                // value has been taken.
                return strcmd.Parameters[output_par].Value.ToString();
            }
            catch(Exception ty)
            {
                // The exception is shown rather than rethrown, so the caller sees only the null
                // result.
                MessageBox.Show(ty.ToString()); 
                return null;
            }
            finally {  con.Close();}
        }

        /// <summary>
        /// 文本框小数的处理(2/3mm格式)分数格式的显示。
        /// </summary>
        public string strTextBox(String i)
        {
            // Only the first "." is looked at. A text without one, such as "3", is returned
            // unchanged.
            int c = i.IndexOf(".");
            if (c != -1)
            {
                ///相对于2.5mm的处理结果;
                string a = i.ToString().Substring( 0 , c)  ;
                // The digits after the point are rebuilt as a value below one, for example "2.5"
                // gives a = "2" and b = "0.5", so Fraction receives 0.5 and the whole part stays
                // as text.
                string  b =  "0." + i.ToString().Substring(c+1); 
                double  x = Convert.ToDouble(b);  
                // For "2.5" this gives "2" + "(" + "1/2" + ")" = "2(1/2)".
                i = a.ToString() + "(" + Fraction(x).ToString()+")";
            }
            return i;
        }

        private string Fraction (double d)
        {
            // Takes the decimal digits of d from its own string form, for example "5" for 0.5.
            // Their count sets the denominator, so d must format with "." as its separator. If it
            // does not, num is empty and v stays 1.
            string num = Regex.Match (d.ToString (), @"(?<=\.)\d+").Value;
            int v = 1 ;
            int c = num.Length;
            // Builds v = 10 to the power of the digit count, for example 10 for one digit or 100
            // for "25" in 0.25.
            for (; c > 0; c = c - 1)
         	    v *= 10;            
            
            // Scales the fraction to a whole numerator: 0.25 × 100 = 25. Convert.ToInt32 rounds to
            // the nearest integer, which absorbs small floating-point error in the product.
            int intPosValue = Convert.ToInt32 (d * v);
            int intPosValue2 = v;
              
            // Dividing numerator and denominator by their greatest common divisor reduces the
            // fraction: for 25/100, the divisor is 25, giving "1/4".
            int item = MaxCommonDivisor(intPosValue,intPosValue2);
            string strSplitValue1 = Convert.ToString (intPosValue / item) + ""; 
            string strSplitValue2 = Convert.ToString (intPosValue2 /item) + "";
            return strSplitValue1 + "/" + strSplitValue2; 
        }

	      
        /// <summary>
        /// 求两自然数的最大公约数.
        /// </summary>
        /// <param name="iNum1">整数1.</param>
        /// <param name="iNum2">整数2.</param>
        /// <returns>整数1与整数2的最大公约数.</returns>
        public int MaxCommonDivisor(int iNum1, int iNum2)
        {
            // Euclid's algorithm by repeated remainders. For example, (25, 100): 25 % 100 = 25
            // gives (100, 25); 100 % 25 = 0 gives (25, 0), so 25 is returned.
            int iNum;
            int iMinusculNum;
            int iTemp;
            iNum = iNum1;
            iMinusculNum = iNum2;

            ///辗转相除法.用较大数除以较小数
            for (; iMinusculNum != 0; iMinusculNum = iTemp)
            {
                // The remainder replaces the smaller number each pass. If iNum1 is the smaller
                // input, the first pass simply swaps the two, so the order of the arguments does
                // not matter.
                iTemp = iNum % iMinusculNum;
                iNum = iMinusculNum;
            }
            // When iNum2 is 0 the loop never runs, and iNum1 itself is returned.
            return iNum;
        }


        /// <summary>
        /// 批量更改操作时所要用的方法
        /// </summary>
        public bool ExecDataBySqls(List<string> strSqls)
        {
            // Assigned on both the commit path and the rollback path, so the method always returns
            // a definite success flag instead of throwing for statement failures.
            bool result; //检验放回值
            // Opens only a closed connection, so a connection that is already open is reused
            // rather than reopened.
            if (con.State == System.Data.ConnectionState.Closed)
            {
                con.Open();
            }
            // Every statement in the batch runs inside this one transaction, so either all of them
            // take effect or, on the first failure, none do.
            SqlTransaction sqlTran = con.BeginTransaction();

            try
            {
                m_Cmd.Connection = con;
                m_Cmd.Transaction = sqlTran;

                // Statements run in list order, and each sees the effects of the earlier ones in
                // the same transaction. An empty list commits an empty transaction and returns
                // true.
                foreach (var strSql in strSqls)
                {

                    m_Cmd.CommandType = System.Data.CommandType.Text;
                    m_Cmd.CommandText = strSql;
                    m_Cmd.ExecuteNonQuery();
                }
                // Reached only if every statement succeeded. A failure on any statement skips the
                // rest and goes straight to the rollback.
                sqlTran.Commit();
                result = true;
            }
            catch (System.Exception ex)
            {
                // Undoes the statements that already ran in this batch. The error is then shown in
                // a message box and not rethrown, so the caller learns of it only through the
                // false result.
                sqlTran.Rollback();
                result = false;
                MessageBox.Show("" + ex.ToString());
            }
            finally
            {
                con.Close();
                // Empties the caller's own list on both success and failure, so the same list
                // cannot be resubmitted after a rollback without being rebuilt.
                strSqls.Clear();
            }

            // True only after a successful commit; false after any statement failed and the batch
            // was rolled back.
            return result;
        }
    }
}
