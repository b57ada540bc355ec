/*
 * Looks up help entries that match a keyword and lists each command with its description in the
 * rich text box, then highlights every place the keyword appears. The constructor and the search
 * button (also triggered by Enter) set the shared keyword field and then call hLight, which builds
 * the query, runs it through dataParser.getTipWords, formats the rows and colours the matches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GsEditor.文件控制;
namespace GsEditor.窗体控制
{
    public partial class Frm_PopUp : Form
    {
        public string keyword = "";


        public Frm_PopUp(string keyWord)
        {
            InitializeComponent();

            if (keyWord.Trim()!="")
            {
                keyword = keyWord;
                textBox1.Text = keyword;
                hLight();
            }

        }
        public void hLight()
        {
            textBox1.Text = keyword;
            DataSet ds;
            // Doubling single quotes keeps the keyword inside the SQL string literal, so O'x
            // becomes O''x.
            string safeKeyword = keyword.Replace("'", "''");
            string sql = "select 描述,命令 from intel where 描述  like '%" + safeKeyword + "%'";
            // With accu checked, the search changes from a substring match on 描述 to an exact match
            // on 命令.
            if (chb_accu.Checked)
            {
                sql = "select 描述,命令 from intel where 命令  ='" + safeKeyword + "'";
            }

            ds = dataParser.getTipWords(sql);

            if (ds == null)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            // If the first row has an empty description or command, the method returns and the
            // previous results stay on screen.
            if (ds.Tables[0].Rows[0][0].ToString().Trim() == "")
            {
                return;
            }
            if (ds.Tables[0].Rows[0][1].ToString().Trim() == "")
            {
                return;
            }
            ser_out.Text = "";
            int i = 1;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string description = dr[0].ToString();
                // Each '|' starts a new indented line, so "a|b" becomes "  a\n  b\n".
                string[] parts = description.Split('|');
                string lines = ""; 
                foreach (string part in parts)
                {
                    lines += "  "+part + "\n"; 

                }
               
                ser_out.Text +=i+"、"+ dr[1].ToString()+"\n  描述："+ lines;
                i++;
                  }



            int startIndex = 0;
            // The search ignores case and resumes after each hit, so overlapping matches are not
            // highlighted separately.
            while ((startIndex = ser_out.Text.IndexOf(keyword, startIndex,StringComparison.CurrentCultureIgnoreCase)) != -1)
            {
                ser_out.Select(startIndex, keyword.Length);
                startIndex += keyword.Length;
                ser_out.SelectionBackColor = Color.Yellow;
            }

           
        }




        private void btn_s_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                return;
            }
            keyword = textBox1.Text.Trim();
            hLight();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the button handler, so both paths share its empty-input
                // check.
                btn_s.PerformClick(); 
            }


        }

}
}
