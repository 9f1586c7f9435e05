/*
 * Loads the lookup tables the login form and later screens need, and fetches the branch list for
 * the typed user name. Each loader first reads its local table through DCL.SelectData and stores
 * the result in a Program static field when rows exist. When the local table is empty, the loader
 * asks the web service through Select_DataInWebServeice, stores that result in the same field, and
 * usually copies each row back into the local table so later runs take the local path. get_data
 * starts most loaders on separate background threads, so they run at once and share only Program
 * fields and the local database. The branch lookup is fetched on a worker thread and bound to the
 * combo box on the UI thread through Invoke.
 */
using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;

using Microsoft.Win32;


namespace FendaTec
{
    public partial class Form_Login : Form
    {
        /// <summary>
        /// Runs get_data on a background thread so the form stays responsive while the loaders are
        /// dispatched; IsBackground lets the process exit without waiting for that thread.
        /// </summary>
        public void Start_get_data()
        {
            try
            {
                Thread m = new Thread(get_data);
                m.IsBackground = true;
                m.Start();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Starts one background thread per loader and never joins them, so the loaders finish in
        /// no fixed order and any Program lookup field may still be null when read. Each start has
        /// its own try, so a failure to start one thread does not stop the rest. getAcc is started
        /// last and has no local table to fall back on.
        /// </summary>
        public void get_data()
        {
            try
            {
                Thread t = new Thread(CountryCode);
                t.IsBackground = true;
                t.Start();
                Refresh();
            }
            catch { }

            try
            {
                Thread t = new Thread(getPurposes);
                t.IsBackground = true;
                t.Start();
                Refresh();
            }
            catch { }

            try
            {
                Thread t = new Thread(getSrvc);
                t.IsBackground = true;
                t.Start();
                Refresh();
            }
            catch { }

            try
            {
                Thread t = new Thread(getSrvc_Wa);
                t.IsBackground = true;
                t.Start();
                Refresh();
            }
            catch { }


            try
            {
                Thread t = new Thread(agentsList);
                t.IsBackground = true;
                t.Start();
                Refresh();
            }
            catch { }


            try
            {
                Thread t = new Thread(SubAccSeq);
                t.IsBackground = true;
                t.Start();
                Refresh();
            }
            catch { }


            try
            {
                Thread t = new Thread(RegionsDtl);
                t.IsBackground = true;
                t.Start();
                Refresh();
            }
            catch { }


            try
            {
                Thread t = new Thread(getAcc);
                t.IsBackground = true;
                t.Start();
            }
            catch { }
        }
        /// <summary>
        /// Country loader: reads the local Country table, or on an empty table calls
        /// "getCountries", caches the result in Program.DataTable_CountryCode and inserts it
        /// locally. Program.Chek_CountryCode is set to true only on the local path and is not
        /// touched when the list comes from the service.
        /// </summary>
        public void CountryCode()
        {
            try
            {
                // An exception from the query, or from reading Rows on a null result, reaches the
                // outer empty catch and leaves the Program fields as they were.
                DataTable Dt = DCL.SelectData("select CountryID, CountryName from Country  ");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_CountryCode = Dt;
                    Program.Chek_CountryCode = true;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    // Select_DataInWebServeice returns null for a "[]" reply or a failure. In that
                    // case Rows.Count in the loop below throws, the inner catch swallows it, and
                    // nothing is written locally.
                    Program.DataTable_CountryCode = Select_DataInWebServeice("getCountries", input);

                    try
                    {
                        // Single quotes are doubled before each value goes inside a quoted SQL
                        // literal, so Cote d'Ivoire is sent as 'Cote d''Ivoire'. The Program field
                        // is assigned before this loop, so the in-memory list is usable even if an
                        // insert throws. A throwing insert ends the loop at that row, keeping
                        // earlier rows and skipping later ones.
                        for (int i = 0; i < Program.DataTable_CountryCode.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into Country (CountryID,CountryName) values ('" + Program.DataTable_CountryCode.Rows[i]["CountryID"].ToString().Replace("'", "''") + "','" + Program.DataTable_CountryCode.Rows[i]["CountryName"].ToString().Replace("'", "''") + "')"); }
                    }
                    catch
                    {

                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// The local rows in Dt are assigned to DataTable_SENDER_NATIONALITY when the table has
        /// rows. The service result fetched in the else branch is not cached
        /// locally.
        /// </summary>
        public void SENDER_NATIONALITY()
        {
            try
            {
                // Reads the same Country table that CountryCode fills, so it takes the local path
                // once CountryCode has stored the service rows.
                DataTable Dt = DCL.SelectData("select CountryID, CountryName from Country  ");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_SENDER_NATIONALITY = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_SENDER_NATIONALITY = Select_DataInWebServeice("getCountries", input);

                }
            }
            catch { }

        }

        /// <summary>
        /// Mirrors SENDER_NATIONALITY for Program.DataTable_BEN_NATIONALITY: it uses local Country
        /// rows when present, and otherwise the "getCountries" reply, which is not written back
        /// locally.
        /// </summary>
        public void BEN_NATIONALITY()
        {
            try
            {
                DataTable Dt = DCL.SelectData("select CountryID, CountryName from Country  ");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_BEN_NATIONALITY = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_BEN_NATIONALITY = Select_DataInWebServeice("getCountries", input);

                }
            }
            catch { }

        }

        /// <summary>
        /// Purposes loader: uses local rows ordered by PurPose_id when present, and otherwise the
        /// "getPurposes" reply, which is then inserted into Purposes. The local path is ordered by
        /// id; the service path keeps whatever order the reply has.
        /// </summary>
        public void getPurposes()
        {
            try
            {
                DataTable Dt = DCL.SelectData("select PurPose_id,PurPose_AR_name from Purposes order by PurPose_id");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_PURPOSE_ID = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_PURPOSE_ID = Select_DataInWebServeice("getPurposes", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_PURPOSE_ID.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into Purposes (PurPose_id ,PurPose_AR_name) values ('" + Program.DataTable_PURPOSE_ID.Rows[i]["PurPose_id"].ToString().Replace("'", "''") + "','" + Program.DataTable_PURPOSE_ID.Rows[i]["PurPose_AR_name"].ToString().Replace("'", "''") + "')"); }
                    } catch { }
                }
            }
            catch { }
            

        }

        /// <summary>
        /// Service lookup loader for the five Srvc columns, with a fallback to "getSrvc" and a
        /// write-back into Srvc. After a successful write-back, the next run reads these same five
        /// columns locally.
        /// </summary>
        public void getSrvc()
        {
            try
            {
                DataTable Dt = DCL.SelectData("select CODE,DESC_ARAB,LENGTH,toLength,showImage from Srvc order by CODE");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_Srvc = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_Srvc = Select_DataInWebServeice("getSrvc", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_Srvc.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into Srvc (CODE,DESC_ARAB,LENGTH,toLength,showImage) values ('" + Program.DataTable_Srvc.Rows[i]["CODE"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc.Rows[i]["DESC_ARAB"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc.Rows[i]["LENGTH"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc.Rows[i]["toLength"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc.Rows[i]["ShowImage"].ToString().Replace("'", "''") + "')"); } 
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as getSrvc but against Srvc_wa and the "getSrvc1" call. The two tables are
        /// loaded and cached independently, so one being filled says nothing about the other.
        /// </summary>
        public void getSrvc_Wa()
        {
            try {
                DataTable Dt = DCL.SelectData("select CODE,DESC_ARAB,LENGTH,toLength,showImage from Srvc_wa order by CODE");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_Srvc_wa = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_Srvc_wa = Select_DataInWebServeice("getSrvc1", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_Srvc_wa.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into Srvc_wa (CODE,DESC_ARAB,LENGTH,toLength,ShowImage) values ('" + Program.DataTable_Srvc_wa.Rows[i]["CODE"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc_wa.Rows[i]["DESC_ARAB"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc_wa.Rows[i]["LENGTH"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc_wa.Rows[i]["toLength"].ToString().Replace("'", "''") + "','" + Program.DataTable_Srvc_wa.Rows[i]["ShowImage"].ToString().Replace("'", "''") + "')"); }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Agents loader: uses local AgentCode and AgentAName rows, or the "agentsList1" reply,
        /// which is then inserted into agents.
        /// </summary>
        public void agentsList()
        {
            try
            {
                DataTable Dt = DCL.SelectData("select AgentCode ,AgentAName from agents ");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_AgentAName = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_AgentAName = Select_DataInWebServeice("agentsList1", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_AgentAName.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into agents (AgentCode,AgentAName) values ('" + Program.DataTable_AgentAName.Rows[i]["AgentCode"].ToString().Replace("'", "''") + "','" + Program.DataTable_AgentAName.Rows[i]["AgentAName"].ToString().Replace("'", "''") + "')"); } 
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// When the local SubAccSeq table is empty, calls "agentRequest" with serviceReq 8 and the
        /// agent code, then stores the returned SubAcc and Alias rows locally. format_batch_Agent
        /// and get_Curr_Me use the same "agentRequest" name with serviceReq 9 and 11.
        /// </summary>
        public void SubAccSeq()
        {
            try
            {
                DataTable Dt = DCL.SelectData("select SubAcc,Alias from SubAccSeq ");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_SubAccSeq = Dt;
                }
                else
                {
                    Random rnd = new Random();
                    int randomnumber = rnd.Next(10000, 100000000);
                    string SubAcc = Program.AgntCode + Convert.ToString(randomnumber);

                    var input = new
                    {
                        IDUser = Program.ID_User,
                        AgntCode = Program.AgntCode,
                        serviceReq = 8,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_SubAccSeq = Select_DataInWebServeice("agentRequest", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_SubAccSeq.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into SubAccSeq (SubAcc ,Alias) values ('" + Program.DataTable_SubAccSeq.Rows[i]["SubAcc"].ToString().Replace("'", "''") + "','" + Program.DataTable_SubAccSeq.Rows[i]["Alias"].ToString().Replace("'", "''") + "')"); }
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Has no local table. It calls "agentRequest" with serviceReq 9 and FormatType 0 through a
        /// new Class2, deserializes the reply into one resultS object, and copies its seven fields
        /// into Program statics.
        /// </summary>
        public void format_batch_Agent()
        {
            try
            {
                Random rnd = new Random();
                int randomnumber = rnd.Next(10000, 100000000);
                string SubAcc = Program.AgntCode + Convert.ToString(randomnumber);

                var input = new
                {
                    IDUser = Program.ID_User,
                    AgntCode = Program.AgntCode,
                    FormatType = 0,
                    serviceReq = 9,
                    MAC_Address = Program.MAC_Address,
                    PCNAME = Program.PCNAME
                };
                Class2 cl = new Class2();
                string vv = cl.api_Process("agentRequest", input);
                // Only the exact text "[]" counts as empty. Any other reply must deserialize as a
                // single resultS object. Deserialization runs before any assignment, so when it
                // throws, the catch leaves every Program format field unchanged.
                if (vv != "[]")
                {
                    resultS re = Newtonsoft.Json.JsonConvert.DeserializeObject<resultS>(vv);
                    Program.FormatCode = re.FormatCode;
                    Program.FirstLineNo = re.FirstLineNo;
                    Program.DelimiterType = re.DelimiterType;
                    Program.FormatType = re.FormatType;
                    Program.FormatColumns = re.FormatColumns;
                    Program.WithHeader = re.WithHeader;
                    Program.CurrFormat = re.CurrFormat;
                   
                }
                else
                {
                }
            }

            catch { }
        }


        /// <summary>
        /// Currency mapping loader: uses local Currency_s_Me rows ordered by ExpType, or
        /// "agentRequest" with serviceReq 11, whose four columns are then inserted locally.
        /// </summary>
        public void get_Curr_Me()
        {
            try
            {
                DataTable Dt = DCL.SelectData("select ExpType,SysCode,ExpCode,SysDesc from Currency_s_Me order by ExpType");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_Curr_Me = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        AgntCode = Program.AgntCode,
                        serviceReq = 11,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };

                    Program.DataTable_Curr_Me = Select_DataInWebServeice("agentRequest", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_Curr_Me.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into Currency_s_Me (ExpType,SysCode,ExpCode,SysDesc) values ('" + Program.DataTable_Curr_Me.Rows[i]["ExpType"].ToString().Replace("'", "''") + "','" + Program.DataTable_Curr_Me.Rows[i]["SysCode"].ToString().Replace("'", "''") + "','" + Program.DataTable_Curr_Me.Rows[i]["ExpCode"].ToString().Replace("'", "''") + "','" + Program.DataTable_Curr_Me.Rows[i]["SysDesc"].ToString().Replace("'", "''") + "')"); }
                    } catch { }
                }
            }
            catch { }

        }

       
        /// <summary>
        /// Always asks the service and keeps nothing locally. It reads Program.Branches_ID at the
        /// moment the thread runs, and leaves Program.DataTable_getAcc null when the reply is "[]"
        /// or the call fails.
        /// </summary>
        public void getAcc()
        {
            try
            {
                var input = new
                {
                    IDUser = Program.ID_User,
                    BranchID = Program.Branches_ID,
                    MAC_Address = Program.MAC_Address,
                    PCNAME = Program.PCNAME
                };
                Program.DataTable_getAcc = Select_DataInWebServeice("getAcc", input);
            }
            catch { }

        }

       

        private void timer1_Tick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// If the user has not logged in (Check_log_user false), closing the form ends the message
        /// loop and the whole application, not just this window.
        /// </summary>
        private void Form_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Check_log_user == false)
            {
                Application.ExitThread();
                Application.Exit();
            }
            if (get_data1 == true)
            {

                if (Program.state_log != "yes")
                {
                    try
                    {
                    }
                    catch
                    { }
                }

            }

        }

        /// <summary>
        /// This handler and the two below only force a synchronous repaint of the form.
        /// </summary>
        private void panel1_Move(object sender, EventArgs e)
        {
            Refresh();
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            Refresh();
        }

        private void button_Login_MouseMove(object sender, MouseEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Synchronous version of the branch fetch, run on the UI thread. The chained assignment
        /// stores the result in both Program.DataTable_getBranches and the combo's DataSource, then
        /// opens the dropdown. Branches are requested for the typed user name rather than
        /// Program.ID_User.
        /// </summary>
        private void Get_Branches()
        {
            var input = new
            {
                IDUser = txtusername.Text,
                MAC_Address = Program.MAC_Address,
                PCNAME = Program.PCNAME
            };
            Branches.DataSource = Program.DataTable_getBranches = Select_DataInWebServeice("getBranch", input);
            Branches.DisplayMember = "BraName";
            Branches.ValueMember = "BraID";
            Branches.Focus();
            Branches.DroppedDown = true;
        }

        /// <summary>
        /// For a non-blank user name, shows pic_img while branches are fetched on a background
        /// thread. Refresh paints pic_img before the thread starts, and Return_string hides it
        /// again.
        /// </summary>
        private void txtusername_Leave(object sender, EventArgs e)
        {

            try
            {
                if (txtusername.Text.Trim() != "")
                {
                    pic_img.Visible = true;
                    Refresh();
                    
                    Thread m = new Thread(Start_send);
                    m.IsBackground = true;
                    m.Start();
                }
            }
            catch (Exception)
            {
            }

        }

      
       
        /// <summary>
        /// send("") runs on the worker thread while the argument is evaluated. Invoke then runs
        /// Return_string with that result on the UI thread that owns the combo box, and the worker
        /// waits until it finishes. An exception from either step, including Invoke failing after
        /// the form is gone, is swallowed.
        /// </summary>
        public void Start_send()
        {
            try
            {
                Invoke(new ReadResult(Return_string), send(""));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the "getBranch" reply for the typed user name and also stores it in
        /// Program.DataTable_getBranches. A null return means an empty reply or a failure.
        /// </summary>
        private DataTable send(string e)
        {
            try
            {
                var input = new
                {
                    IDUser = txtusername.Text,
                    MAC_Address = Program.MAC_Address,
                    PCNAME = Program.PCNAME
                };
                
                DataTable dt = Program.DataTable_getBranches = Select_DataInWebServeice("getBranch", input);
                return dt;
            }
            catch (Exception)
            {
            }

            return null;
        }
        /// <summary>
        /// Binds only a non-null result, so an empty or failed fetch leaves DataSource as it was.
        /// If DataSource is still null, txtPass_Leave can then retry. pic_img is hidden outside the
        /// try, so it disappears on every path.
        /// </summary>
        private void Return_string(DataTable data_)
        {
            try
            {
                if (data_ != null)
                {
                    Branches.DataSource = data_;
                    Branches.DisplayMember = "BraName";
                    Branches.ValueMember = "BraID";
                    Branches.Focus();
                    Branches.DroppedDown = true;

                }
            }
            catch (Exception)
            {
            }
            pic_img.Visible = false;
        }

        /// <summary>
        /// Fetches branches synchronously only while the combo still has no DataSource, for example
        /// when the background fetch returned null or has not finished. Once branches are bound,
        /// leaving the password box does not fetch again.
        /// </summary>
        private void txtPass_Leave(object sender, EventArgs e)
        {
            if (txtusername.Text.Trim() != "" && Branches.DataSource == null)
            {
                Get_Branches();
            }
        }


        /// <summary>
        /// Regions loader: uses local rows ordered by UniqCode, or the "RegionsDtl" reply, whose
        /// Region_Id, UniqCode and AgentName are then inserted locally.
        /// </summary>
        private void RegionsDtl()
        {
            try
            {
                DataTable Dt = DCL.SelectData("select Region_Id,UniqCode,AgentName from RegionsDtl order by UniqCode");
                if (Dt.Rows.Count > 0)
                {
                    Program.DataTable_RegionsDtl = Dt;
                }
                else
                {
                    var input = new
                    {
                        IDUser = Program.ID_User,
                        MAC_Address = Program.MAC_Address,
                        PCNAME = Program.PCNAME
                    };
                    Program.DataTable_RegionsDtl = Select_DataInWebServeice("RegionsDtl", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_RegionsDtl.Rows.Count; i++)
                        { var InsertIntoDataBase = DCL.InsertAndUpdate_Data("insert into RegionsDtl (Region_Id,UniqCode,AgentName) values ('" + Program.DataTable_RegionsDtl.Rows[i]["Region_Id"].ToString().Replace("'", "''") + "','" + Program.DataTable_RegionsDtl.Rows[i]["UniqCode"].ToString().Replace("'", "''") + "','" + Program.DataTable_RegionsDtl.Rows[i]["AgentName"].ToString().Replace("'", "''") + "')"); }
                    } catch { }
                }
            }
            catch { }

        }
      
        /// <summary>
        /// Service-to-DataTable converter used by every loader above. It gets JSON text from
        /// cl.api_Process for the named call and treats the exact text "[]" as no data. Otherwise
        /// Newtonsoft builds a DataTable whose columns come from the JSON property names. Callers
        /// must handle null, which comes back both for "[]" and for any exception.
        /// </summary>
        public DataTable Select_DataInWebServeice(string TableName, object input)
        {
            try
            {
                string vv = cl.api_Process(TableName, input);
                if (vv != "[]")
                {

                    DataTable ds_ = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(vv);
                    return ds_;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // This handler sets Program.Chek_DataInLogin and button2_Click below clears it;
            // neither touches the lookup tables.
            Program.Chek_DataInLogin = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Program.Chek_DataInLogin = false;
        }

        /// <summary>
        /// Puts focus back on the user name box every time the form is activated, including when
        /// returning from another window.
        /// </summary>
        private void Form_Login_Activated(object sender, EventArgs e)
        {
            txtusername.Focus();
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Designer dispose pattern: components are disposed only on an explicit Dispose, not from
        /// the finalizer, and Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
