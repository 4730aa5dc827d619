using System;
using System.Windows.Forms;

namespace UI
{
    public partial class Form1 : Form
    {
        // Made on first use; the dialog hides itself on closing, so this one instance is reused.
        private FormAddNewItem formAddNewItem;

        public Form1()
        {
            InitializeComponent();
        }

        private void btn_AddItem_Click(object sender, EventArgs e)
        {
            if (formAddNewItem == null)
            {
                formAddNewItem = new FormAddNewItem(this);
            }
            formAddNewItem.Show();
        }

        /*更新状态栏*/
        public void DebugLine(string str)
        {
            lab_Status.Text = str;
        }
    }
}
