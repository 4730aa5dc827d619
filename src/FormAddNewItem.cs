using System;
using System.Windows.Forms;

namespace UI
{
    public partial class FormAddNewItem : Form
    {
        ListViewItem[] cache_FullList;

        private Form1 MainForm;
        public FormAddNewItem(Form1 MainForm)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            DrawItemList(Program.bll.strItems);

            // Snapshot taken right after the full draw and before any search, so ReLoad can
            // restore every item without rebuilding it.
            cache_FullList = new ListViewItem[list_items.Items.Count];
            list_items.Items.CopyTo(cache_FullList, 0);
            cob_TargetBox.SelectedIndex = (int)BLL.ItemTypeEnum.InventoryTemporary;
        }

        private void FormClose(object sender, FormClosingEventArgs e)
        {
            // Hiding and cancelling keeps this one instance for reuse, so its list and cache
            // survive closing.
            Hide();
            e.Cancel = true;
        }

        /*绘制物品列表*/
        public void DrawItemList(string[] strItems, int[] ids = null)
        {
          
            if (ids == null)
            {
                list_items.Items.Clear();
                list_items.BeginUpdate();
                for (int i = 0; i < strItems.Length; i += 2)
                {
                    if (strItems[i] != "Invalid Message" && strItems[i] != "Unavailable" && strItems[i] != "")
                    {
                        ListViewItem listitem = new ListViewItem();
                        // The Tag keeps the item ID, not the list row, so skipped entries leave
                        // gaps; strItems holds name and description pairs, so ID 5 uses
                        // strItems[10] and strItems[11].
                        listitem.Tag = i / 2;
                        listitem.Text = strItems[i];
                        list_items.Items.Add(listitem);
                    }
                }
                list_items.EndUpdate();
            }
            else
            {
                list_items.Items.Clear();
                list_items.BeginUpdate();
                // Each item ID is doubled to reach its name.
                for (int i = 0; i < ids.Length; i++)
                {
                    string name = strItems[ids[i] * 2];
                    if (name != "Invalid Message" && name != "Unavailable" && name != "")
                    {
                        ListViewItem listitem = new ListViewItem();
                        listitem.Tag = ids[i];
                        listitem.Text = strItems[ids[i] * 2];
                        list_items.Items.Add(listitem);
                    }
                }
                list_items.EndUpdate();
            }

        }

        private bool Translate = true;
        private void btn_Search_Click(object sender, EventArgs e)
        {
            if (Translate)
            {
                int sel = txt_Search.SelectionStart;
                txt_Search.Text = ChineseConverter.ToTraditional(txt_Search.Text);
                // Setting Text moves the caret, so its position is put back after the conversion.
                txt_Search.SelectionStart = sel;
            }

            DrawItemList(Program.bll.strItems, Program.bll.SearchbyText(txt_Search.Text, Program.bll.strItems));

        }
       
        private void list_items_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (list_items.SelectedItems.Count == 1)
            {
                int itemID = (int)list_items.SelectedItems[0].Tag;
                lab_ItemDescribe.Text = "物品：" + Program.bll.strItems[itemID * 2] + " ID:" + itemID;
                lab_ItemDescribe2.Text = "描述：" + Program.bll.strItems[itemID * 2 + 1];
            }
            else
            {
                lab_ItemDescribe.Text = "物品：";
                lab_ItemDescribe2.Text = "描述：";
            }
        }

        private void btn_Apply_Click(object sender, EventArgs e)
        {
            int itemID;
            if (list_items.SelectedItems.Count == 1)
            {
                itemID = (int)list_items.SelectedItems[0].Tag;
            }
            else
            {
                return;
            }

            int num;
            try
            {
                // Non-numeric or out-of-range text is rejected here; zero and negative values pass
                // through.
                num = int.Parse(txt_SelectedItemNum.Text);
            }
            catch
            {
                MessageBox.Show("请输入有效数字！");
                return;
            }


            BLL.StItemData itemdata = new BLL.StItemData();
            itemdata.ID = itemID;
            itemdata.Num = num;

            // The combo box order must match BLL.ItemTypeEnum, because the selected index is cast
            // directly to it.
            int ret = Program.bll.AddItem(itemdata, (BLL.ItemTypeEnum)cob_TargetBox.SelectedIndex);
            if (ret == 0)//succeed
            {
                //更新状态栏
                MainForm.DebugLine("[添加] "+list_items.SelectedItems[0].Text + " 到" +cob_TargetBox.SelectedItem.ToString());
            }
            else if (ret == -3) //空间不足
            {
                MessageBox.Show("箱 / 栏已经满了_(:3」∠)_");
            }
            else if (ret == -4) //没有Binary操作权利
            {
                MessageBox.Show("修改失败，可能是没有管理员权限_(:3」∠)_" );
            }

        }

        private void ReLoad_Click(object sender, EventArgs e)
        {
            if (cache_FullList != null)
            {
                list_items.Items.Clear();
                list_items.Items.AddRange(cache_FullList);
            }
        }
    }
}
