/*
 * Saves an order through a stored procedure, fetches single output values from other stored
 * procedures, runs a batch of SQL text in one transaction, and turns a decimal string into a whole
 * part plus a reduced fraction. Every database method uses the instance's one shared connection,
 * opening it on entry and closing it in a finally block, so calls on the same instance must not
 * overlap. Orders_save binds a positional list of 100 text values to procedure parameters. The
 * fraction output comes from strTextBox, which calls Fraction, which reduces with
 * MaxCommonDivisor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace ERP
{

    public class OrderSave
    {
        /// <summary>
        /// Static, so it is read once when the type is first used and every instance builds its
        /// connection from the same string.
        /// </summary>
        public static string G_Str_ConnectionString = PropertyClass.GetConStr;

        /// <summary>
        /// Each instance gets its own connection object, and each database method below opens and
        /// closes this one object.
        /// </summary>
        public SqlConnection con = new SqlConnection(G_Str_ConnectionString);

        /// <summary>
        /// Only ExecDataBySqls uses this command; it sets the connection, transaction, type and
        /// text again on every call.
        /// </summary>
        SqlCommand m_Cmd = new SqlCommand();

        /// <summary>
        /// Orders_save assigns the caller's list here without copying it, so this holds the last
        /// list saved and shows any later changes the caller makes to it.
        /// </summary>
        public List<string> pro_arr = new List<string>();

        /// <summary>
        /// Runs the procedure named by pro_str with in_arr[i] bound to the i-th parameter below, so
        /// the caller must fill all 100 entries in exactly that order. It returns true only if
        /// nothing threw; any database error propagates to the caller after the connection is
        /// closed.
        /// </summary>
        public bool Orders_save(List<string> in_arr, string pro_str)
        {
            pro_arr = in_arr;
            SqlCommand MyCommand = new SqlCommand(pro_str, con);
            MyCommand.CommandType = CommandType.StoredProcedure;
            // The position in this array is the contract with in_arr, so inserting or reordering a
            // parameter shifts every later value onto the wrong name.
            SqlParameter[] myParms = new SqlParameter[] {
            new SqlParameter("@txtOrderhm", SqlDbType.VarChar, 50), new SqlParameter("@dateSdy", SqlDbType.VarChar, 40),
                new SqlParameter("@cmbCpb", SqlDbType.VarChar, 50), new SqlParameter("@cmbDdb", SqlDbType.VarChar, 50),
                new SqlParameter("@KhmcCode ", SqlDbType.VarChar, 20), new SqlParameter("@KhmcName ", SqlDbType.VarChar, 20),
                new SqlParameter("@txtKhdh ", SqlDbType.VarChar, 50), new SqlParameter("@ZbCode ", SqlDbType.VarChar, 20),
                new SqlParameter("@ZbName ", SqlDbType.VarChar, 20), new SqlParameter("@txtYzhy", SqlDbType.VarChar, 50),
                new SqlParameter("@txtYzprice", SqlDbType.Float), new SqlParameter("@txtCpbh ", SqlDbType.VarChar, 50),
                new SqlParameter("@txtBoxPm ", SqlDbType.VarChar, 50), new SqlParameter("@ZsccL", SqlDbType.Float),
                new SqlParameter("@ZsccW", SqlDbType.Float), new SqlParameter("@ZsccH", SqlDbType.Float),
                new SqlParameter("@txtScc ", SqlDbType.VarChar, 50), new SqlParameter("@cmbSy ", SqlDbType.VarChar, 20),
                new SqlParameter("@cmbSyname ", SqlDbType.VarChar, 20), new SqlParameter("@txtZcb", SqlDbType.Float, 8),
            new SqlParameter("@btnYpj ", SqlDbType.VarChar, 20), new SqlParameter("@txtSdsl", SqlDbType.Float),
                new SqlParameter("@txtZz", SqlDbType.Float), new SqlParameter("@txtBll", SqlDbType.Float),
                new SqlParameter("@txtSj", SqlDbType.Float, 8), new SqlParameter("@txtDz", SqlDbType.Float, 8),
                new SqlParameter("@Zt ", SqlDbType.VarChar, 10), new SqlParameter("@txtZj ", SqlDbType.VarChar, 20),
                new SqlParameter("@txtSdpf ", SqlDbType.VarChar, 20), new SqlParameter("@txtScpf", SqlDbType.VarChar, 50), new SqlParameter("@cmbLb", SqlDbType.VarChar, 50),
                new SqlParameter("@kys_A ", SqlDbType.Float), new SqlParameter("@kys_B", SqlDbType.Real,8),
                new SqlParameter("@kys_C", SqlDbType.Real,8), new SqlParameter("@kys_D", SqlDbType.Real,8),
                new SqlParameter("@kys_E", SqlDbType.Real,8), new SqlParameter("@kys_F", SqlDbType.Real,8),
                new SqlParameter("@kys_G", SqlDbType.Real,8),
                new SqlParameter("@cmbYszl", SqlDbType.Int), new SqlParameter("@cmbYszlName", SqlDbType.VarChar, 15),
                new SqlParameter("@Cys_A", SqlDbType.Real,8), new SqlParameter("@Cys_B", SqlDbType.Real,8),
                new SqlParameter("@Cys_C", SqlDbType.Real,8), new SqlParameter("@Cys_D", SqlDbType.Real,8),
                new SqlParameter("@Cys_E", SqlDbType.Real,8), new SqlParameter("@Cys_F", SqlDbType.Int,4),
                new SqlParameter("@Cys_G", SqlDbType.Int,4), new SqlParameter("@cmbYssd", SqlDbType.Int),
                new SqlParameter("@cmbYssdName", SqlDbType.VarChar, 15),
                new SqlParameter("@cpWxl_A", SqlDbType.Real,8), new SqlParameter("@cpWxl_C", SqlDbType.Real,8),
                new SqlParameter("@fzWxL_A", SqlDbType.Real,8),
                new SqlParameter("@fzWxL_AFunShu", SqlDbType.VarChar, 50),
                new SqlParameter("@fzWxL_B", SqlDbType.Real,8),
                new SqlParameter("@fzWxL_C", SqlDbType.Real,8),
                new SqlParameter("@fzWxL_CFunShu", SqlDbType.VarChar, 50),
                new SqlParameter("@fzWxL_D", SqlDbType.Real,8),
                new SqlParameter("@fzWxL_sum", SqlDbType.Real,8),
                new SqlParameter("@bcWxL_A", SqlDbType.Real,8), new SqlParameter("@bcWxl_C", SqlDbType.Real,8),
                new SqlParameter("@OpenA", SqlDbType.Real,8), new SqlParameter("@OpenB", SqlDbType.Real,8),
                new SqlParameter("@blWxl_A", SqlDbType.Real,8),
                new SqlParameter("@blWxl_BFunShu", SqlDbType.VarChar, 50),
                new SqlParameter("@blWxl_DFunShu", SqlDbType.VarChar, 50),
                new SqlParameter("@blWxl_Sum", SqlDbType.Real,8),
                new SqlParameter("@kb", SqlDbType.Real,8), new SqlParameter("@cb", SqlDbType.Real,8),
                new SqlParameter("@ms", SqlDbType.Real,8), new SqlParameter("@sb", SqlDbType.Real,8),
                new SqlParameter("@cmbDbfs", SqlDbType.VarChar, 20),
                new SqlParameter("@zks", SqlDbType.Real,8), new SqlParameter("@cmbYsbh_A ", SqlDbType.VarChar, 20), new SqlParameter("@cmbYsbh_B ", SqlDbType.VarChar, 20),
                new SqlParameter("@cmbYsbh_C ", SqlDbType.VarChar, 20), new SqlParameter("@cmbYsbh_D ", SqlDbType.VarChar, 20),
                new SqlParameter("@cmbYsbh_E ", SqlDbType.VarChar, 20), new SqlParameter("@JkName", SqlDbType.VarChar, 20),
                new SqlParameter("@Ysbh ", SqlDbType.VarChar, 20), new SqlParameter("@Mmbh ", SqlDbType.VarChar, 20),
                new SqlParameter("@Ybbh ", SqlDbType.VarChar, 20), new SqlParameter("@cmbShdd", SqlDbType.VarChar, 20),
                new SqlParameter("@cmbShddName", SqlDbType.VarChar, 50), new SqlParameter("@txtZbyq ", SqlDbType.VarChar, 400),
                new SqlParameter("@txtZsyq ", SqlDbType.VarChar, 400), new SqlParameter("@txtShbz ", SqlDbType.VarChar, 400),
                new SqlParameter("@txtProcess", SqlDbType.VarChar, 100), new SqlParameter("@OrdersAddUser", SqlDbType.VarChar, 50), new SqlParameter("@Order_Qty_Owe", SqlDbType.Int,4), new SqlParameter("@Check_Str", SqlDbType.VarChar, 300),
                new SqlParameter("@txtL", SqlDbType.Decimal, 9), new SqlParameter("@txtW", SqlDbType.Decimal, 9), new SqlParameter("@txtH", SqlDbType.Decimal, 9),
                new SqlParameter("@cpWxl_B", SqlDbType.VarChar, 50),
                new SqlParameter("@bcWxl_B", SqlDbType.VarChar, 50),
                new SqlParameter("@blWxl_B", SqlDbType.VarChar, 50),
                new SqlParameter("@cpWxl_D", SqlDbType.VarChar, 50),
                new SqlParameter("@bcWxl_D", SqlDbType.VarChar, 50),
                new SqlParameter("@blWxl_D", SqlDbType.VarChar, 50),
                new SqlParameter("@blWxl_C", SqlDbType.VarChar, 50)
            };
            // Text parameters take the entry unchanged; numeric ones further down are parsed
            // first.
            myParms[0].Value = pro_arr[0];
            myParms[1].Value = pro_arr[1];
            myParms[2].Value = pro_arr[2];
            myParms[3].Value = pro_arr[3];
            myParms[4].Value = pro_arr[4];
            myParms[5].Value = pro_arr[5];
            myParms[6].Value = pro_arr[6];
            myParms[7].Value = pro_arr[7];
            myParms[8].Value = pro_arr[8];
            myParms[9].Value = pro_arr[9];
            // A parse fails with FormatException on empty or non-numeric text, and a list shorter
            // than 100 fails with ArgumentOutOfRangeException. Both happen before the connection
            // opens, so nothing reaches the database.
            myParms[10].Value = Single.Parse(pro_arr[10].ToString());
            myParms[11].Value = pro_arr[11];
            myParms[12].Value = pro_arr[12];
            myParms[13].Value = Single.Parse(pro_arr[13].ToString());
            myParms[14].Value = Single.Parse(pro_arr[14].ToString());
            myParms[15].Value = Single.Parse(pro_arr[15].ToString());
            myParms[16].Value = pro_arr[16];
            myParms[17].Value = pro_arr[17];
            myParms[18].Value = pro_arr[18];
            myParms[19].Value = Single.Parse(pro_arr[19].ToString());
            myParms[20].Value = pro_arr[20];
            myParms[21].Value = Single.Parse(pro_arr[21].ToString());
            myParms[22].Value = Single.Parse(pro_arr[22].ToString());
            myParms[23].Value = Single.Parse(pro_arr[23].ToString());
            myParms[24].Value = Single.Parse(pro_arr[24].ToString());
            myParms[25].Value = Single.Parse(pro_arr[25].ToString());
            myParms[26].Value = pro_arr[26];
            myParms[27].Value = pro_arr[27];
            myParms[28].Value = pro_arr[28];
            myParms[29].Value = pro_arr[29];
            myParms[30].Value = pro_arr[30];

            myParms[31].Value = Single.Parse(pro_arr[31].ToString());
            myParms[32].Value = Single.Parse(pro_arr[32].ToString());
            myParms[33].Value = Single.Parse(pro_arr[33].ToString());
            myParms[34].Value = Single.Parse(pro_arr[34].ToString());
            myParms[35].Value = Single.Parse(pro_arr[35].ToString());
            myParms[36].Value = Single.Parse(pro_arr[36].ToString());
            myParms[37].Value = Single.Parse(pro_arr[37].ToString());

            // Entry 38 goes to an Int parameter as raw text; the provider converts it when the
            // command runs, so bad text fails at ExecuteNonQuery rather than here.
            myParms[38].Value = pro_arr[38];
            myParms[39].Value = pro_arr[39].ToString();

            myParms[40].Value = float.Parse(pro_arr[40].ToString());
            myParms[41].Value = float.Parse(pro_arr[41].ToString());
            myParms[42].Value = float.Parse(pro_arr[42].ToString());
            myParms[43].Value = float.Parse(pro_arr[43].ToString());
            myParms[44].Value = float.Parse(pro_arr[44].ToString());
            myParms[45].Value = float.Parse(pro_arr[45].ToString());
            myParms[46].Value = float.Parse(pro_arr[46].ToString());

            myParms[47].Value = pro_arr[47];
            myParms[48].Value = pro_arr[48].ToString();

            myParms[49].Value = float.Parse(pro_arr[49].ToString());
            myParms[50].Value = float.Parse(pro_arr[50].ToString());
            myParms[51].Value = float.Parse(pro_arr[51].ToString());
            myParms[52].Value = pro_arr[52];
            myParms[53].Value = float.Parse(pro_arr[53].ToString());
            myParms[54].Value = float.Parse(pro_arr[54].ToString());
            myParms[55].Value = pro_arr[55];
            myParms[56].Value = float.Parse(pro_arr[56].ToString());
            myParms[57].Value = float.Parse(pro_arr[57].ToString());
            myParms[58].Value = float.Parse(pro_arr[58].ToString());

            myParms[59].Value = float.Parse(pro_arr[59].ToString());
            myParms[60].Value = float.Parse(pro_arr[60].ToString());
            myParms[61].Value = float.Parse(pro_arr[61].ToString());
            myParms[62].Value = float.Parse(pro_arr[62].ToString());
            myParms[63].Value = pro_arr[63];
            myParms[64].Value = pro_arr[64];
            myParms[65].Value = float.Parse(pro_arr[65].ToString());
            myParms[66].Value = float.Parse(pro_arr[66].ToString());
            myParms[67].Value = float.Parse(pro_arr[67].ToString());
            myParms[68].Value = float.Parse(pro_arr[68].ToString());
            myParms[69].Value = float.Parse(pro_arr[69].ToString());

            myParms[70].Value = pro_arr[70];
            myParms[71].Value = float.Parse(pro_arr[71].ToString());
            myParms[72].Value = pro_arr[72];
            myParms[73].Value = pro_arr[73];
            myParms[74].Value = pro_arr[74];
            myParms[75].Value = pro_arr[75];
            myParms[76].Value = pro_arr[76];
            myParms[77].Value = pro_arr[77];
            myParms[78].Value = pro_arr[78];
            myParms[79].Value = pro_arr[79];
            myParms[80].Value = pro_arr[80];
            myParms[81].Value = pro_arr[81];
            myParms[82].Value = pro_arr[82].ToString();

            myParms[83].Value = pro_arr[83];
            myParms[84].Value = pro_arr[84];
            myParms[85].Value = pro_arr[85];
            myParms[86].Value = pro_arr[86].ToString();
            myParms[87].Value = pro_arr[87].ToString();
            // Int32.Parse accepts only whole numbers, so text such as "12.0" throws here.
            myParms[88].Value = Int32.Parse(pro_arr[88].ToString());
            myParms[89].Value = pro_arr[89].ToString();

            myParms[90].Value = decimal.Parse(pro_arr[90].ToString());
            myParms[91].Value = decimal.Parse(pro_arr[91].ToString());
            myParms[92].Value = decimal.Parse(pro_arr[92].ToString());

            // Entries 93 to 99 feed VarChar parameters but are still parsed as decimals, so they
            // must hold numeric text.
            myParms[93].Value = decimal.Parse(pro_arr[93].ToString());
            myParms[94].Value = decimal.Parse(pro_arr[94].ToString());
            myParms[95].Value = decimal.Parse(pro_arr[95].ToString());
            myParms[96].Value = decimal.Parse(pro_arr[96].ToString());
            myParms[97].Value = decimal.Parse(pro_arr[97].ToString());
            myParms[98].Value = decimal.Parse(pro_arr[98].ToString());
            myParms[99].Value = decimal.Parse(pro_arr[99].ToString());


            // The parameters are attached only after all values are set, so a failed parse leaves
            // the command unused.
            foreach (SqlParameter parm in myParms)
            {
                MyCommand.Parameters.Add(parm);
            }
            // The connection opens only after binding succeeds, and the finally block closes it
            // whether or not the procedure throws.
            con.Open();
            try
            {
                MyCommand.ExecuteNonQuery();
            }
            finally
            {
                con.Close();
            }
            return true;
        }

        /// <summary>
        /// Calls the procedure named get_new_id with one VarChar(15) output parameter named new_id
        /// and returns its value as text. Any failure, including opening the connection, returns
        /// null without a message.
        /// </summary>
        public string strid(string get_new_id, string new_id)
        {
            try
            {
                SqlCommand comm = new SqlCommand();

                comm.CommandType = CommandType.StoredProcedure;
                comm.Connection = con;
                comm.Connection.Open();

                comm.CommandText = get_new_id;
                SqlParameter par = new SqlParameter(new_id, SqlDbType.VarChar, 15);
                par.Direction = ParameterDirection.Output;
                comm.Parameters.Add(par);
                // The output value is readable only after the procedure has executed.
                comm.ExecuteNonQuery();
                con.Close();
                // A NULL output arrives as DBNull, whose ToString gives an empty string rather
                // than null.
                return par.Value.ToString();
            }
            catch
            {
                return null;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Sends number in the input parameter input_par and returns the output parameter
        /// output_par of the procedure Get_Pro_No, both VarChar(20). On failure it shows the
        /// exception text in a message box and returns null.
        /// </summary>
        public string strid(string Get_Pro_No, string input_par, string output_par, string number)
        {
            try
            {
                SqlCommand comm = new SqlCommand(Get_Pro_No, con);
                con.Open();

                comm.CommandType = CommandType.StoredProcedure;
                // With a size of 20, a longer number is cut to 20 characters when sent.
                comm.Parameters.Add(input_par, SqlDbType.VarChar, 20);
                comm.Parameters[input_par].Value = number;
                comm.Parameters.Add(output_par, SqlDbType.VarChar, 20);
                comm.Parameters[output_par].Direction = ParameterDirection.Output;
                comm.ExecuteNonQuery();

                return comm.Parameters[output_par].Value.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Works like the four-argument strid, but both parameters are VarChar(8000), the largest
        /// non-max varchar size in SQL Server, so long input and output text fit.
        /// </summary>
        public string Quote_Column(string Get_Pro_No, string input_par, string output_par, string number)
        {
            try
            {
                SqlCommand comm = new SqlCommand(Get_Pro_No, con);
                con.Open();

                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.Add(input_par, SqlDbType.VarChar, 8000);
                comm.Parameters[input_par].Value = number;
                comm.Parameters.Add(output_par, SqlDbType.VarChar, 8000);
                comm.Parameters[output_par].Direction = ParameterDirection.Output;
                comm.ExecuteNonQuery();

                return comm.Parameters[output_par].Value.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }
            finally
            {
                con.Close();
            }
        }

        //获取小数的分子分母表达式
        public string strTextBox(string i)
        {
            // Text with no period is returned unchanged. For "3.25", zs is "3", xs is "0.25", and
            // the result is "3(1/4)".
            int point = i.IndexOf(".");
            if (point != -1)
            {
                // The whole part is kept as typed, so a leading sign or zeros stay as they are.
                var zs = i.ToString().Substring(0, point);
                var xs = "0." + i.ToString().Substring(point + 1);
                double fs = Convert.ToDouble(xs);
                // A zero fraction part such as "5.0" or "5." drops the fraction and returns just
                // "5".
                if (fs > 0)
                {
                    i = zs.ToString() + "(" + Fraction(fs).ToString() + ")";
                }
                else
                {
                    i = zs.ToString();
                }
            }

            return i;
        }
        /// <summary>
        /// Scales the decimal digits of d to a whole numerator over a power of ten, then divides
        /// both by their greatest common divisor. For 0.25: digits "25", denominator 100, numerator
        /// 25, divisor 25, result "1/4".
        /// </summary>
        private string Fraction(double d)
        {
            // The lookbehind takes the run of digits right after the period in the text form of d,
            // so its length sets the number of decimal places.
            string strDecimals = Regex.Match(d.ToString(), @"(?<=\.)\d+").Value;
            int denominator = 1;
            // Multiplies by ten once per decimal digit, giving 10 to the power of the digit count.
            for (int i = strDecimals.Length; i > 0; i--)
            {
                denominator *= 10;
            }

            // Convert.ToInt32 rounds rather than truncates, so a product that lands a hair below a
            // whole number, as binary doubles can, still gives that whole number.
            int molecule = Convert.ToInt32(d * denominator);
            int denominator2 = denominator;
            // The reduced pair keeps the same ratio; 0.5 becomes 5/10 and then 1/2.
            int maxCommonDivisor = MaxCommonDivisor(molecule, denominator2);
            string molecule2 = (molecule / maxCommonDivisor).ToString();
            string denominator3 = (denominator2 / maxCommonDivisor).ToString();
            return molecule2 + "/" + denominator3;
        }

        /// <summary>
        /// Euclid's algorithm: replace the pair with the divisor and the remainder until the
        /// remainder is zero. For 25 and 100: (25,100) to (100,25) to (25,0), returning 25. If
        /// iNum2 is zero, iNum1 is returned unchanged.
        /// </summary>
        public int MaxCommonDivisor(int iNum1, int iNum2)
        {
            int iMCD = iNum1;
            int i = iNum2;
            int iTemp;
            while (i != 0)
            {
                // When the first number is smaller, the first pass only swaps the pair, as in the
                // 25 and 100 trace.
                iTemp = iMCD % i;
                iMCD = i;
                i = iTemp;
            }
            return iMCD;
        }


        /// <summary>
        /// Runs each SQL string in list order inside one transaction and returns true only if all
        /// of them succeed. An empty list commits an empty transaction and returns true.
        /// </summary>
        public bool ExecDataBySqls(List<string> strSqls)
        {
            // Opens only a closed connection.
            if (con.State == ConnectionState.Closed) con.Open();

            // Opening and starting the transaction sit outside the try, so failures there
            // propagate to the caller instead of returning false.
            SqlTransaction trans = con.BeginTransaction();
            bool exeSuccess = false;

            try
            {
                m_Cmd.Connection = con;
                m_Cmd.Transaction = trans;

                // Each statement sees the effects of the ones before it, because they share the
                // transaction.
                foreach (string strSql in strSqls)
                {
                    m_Cmd.CommandType = CommandType.Text;
                    m_Cmd.CommandText = strSql;
                    m_Cmd.ExecuteNonQuery();
                }

                // The commit comes only after every statement ran, so a failure anywhere leaves no
                // statement applied.
                trans.Commit();
                exeSuccess = true;
            }
            catch (Exception e)
            {
                // Any statement error undoes all earlier statements in the batch, then the error
                // text is shown to the user.
                trans.Rollback();
                exeSuccess = false;
                MessageBox.Show(e.ToString());
            }
            finally
            {
                con.Close();
                // The caller's list is emptied on success and on failure alike, so the caller
                // cannot resend the same list object after this returns.
                strSqls.Clear();
            }
            return exeSuccess;
        }
    }
}
