/*
 * Edits a list of group URLs passed in and out as newline-separated text in GroupsLines. The
 * caller sets GroupsLines before the form loads; Load splits it into list items, and closing the
 * form, by Ok or any other way, rewrites GroupsLines from the list.
 */
using FacebotGUI.Properties;
using System;
using System.Text;
using System.Windows.Forms;

namespace FacebotGUI.Forms
{
    public partial class ManageGroups : Form
    {
        public ManageGroups()
        {
            InitializeComponent();
        }

        private void btn_addGroup_Click(object sender, EventArgs e)
        {
            string promptVal = PromptBox.Prompt("URL do grupo:", "", false);
            // The prompt result is added as is; empty entries are dropped later by SaveData.
            this.allGroups.Items.Add(promptVal);
        }

        private void allGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remove is enabled only while an item is selected, so RemoveAt always gets a valid
            // index.
            if (this.allGroups.SelectedIndex >= 0)
                this.btn_removeGroup.Enabled = true;
            else
                this.btn_removeGroup.Enabled = false;
        }

        public string GroupsLines;

        private void ManageGroups_Load(object sender, EventArgs e)
        {
            if(this.GroupsLines != null)
            {
                string[] lines = this.GroupsLines.Split('\n');
                foreach (string s in lines)
                {
                    string data = s.TrimEnd('\r');
                    // Everything from "?refid=" on is cut, so "groups/1?refid=18" becomes
                    // "groups/1".
                    if (data.Contains("?refid="))
                    {
                        data = data.Substring(0, data.IndexOf("?refid="));
                    }

                    // A trailing line break yields an empty last item here, which SaveData drops
                    // again.
                    this.allGroups.Items.Add(data);
                }
            }
        }

        private void btn_removeGroup_Click(object sender, EventArgs e)
        {
            this.allGroups.Items.RemoveAt(this.allGroups.SelectedIndex);
        }

        private void SaveData()
        {
            StringBuilder sb = new StringBuilder();
            this.GroupsLines = string.Empty;

            for(int i = 0; i < allGroups.Items.Count; i++)
            {
                string grpLine = allGroups.Items[i] as string;

                if (!string.IsNullOrEmpty(grpLine))
                {
                    // AppendLine ends every entry with a line break, including the last.
                    sb.AppendLine(grpLine);
                }
            }

            // The list is emptied because this runs only once the form has closed; GroupsLines now
            // holds the result.
            allGroups.Items.Clear();

            this.GroupsLines = sb.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ManageGroups_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SaveData();
        }
    }
}
