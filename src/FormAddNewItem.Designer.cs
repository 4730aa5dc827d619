namespace UI
{
    partial class FormAddNewItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddNewItem));
            this.list_items = new System.Windows.Forms.ListView();
            this.head_name = new System.Windows.Forms.ColumnHeader();
            this.btn_Search = new System.Windows.Forms.Button();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cob_TargetBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_ItemDescribe2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lab_ItemDescribe = new System.Windows.Forms.Label();
            this.txt_SelectedItemNum = new System.Windows.Forms.TextBox();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.ReLoad = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // list_items
            // 
            this.list_items.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.head_name});
            this.list_items.Location = new System.Drawing.Point(10, 34);
            this.list_items.MultiSelect = false;
            this.list_items.Name = "list_items";
            this.list_items.Size = new System.Drawing.Size(282, 307);
            this.list_items.TabIndex = 5;
            this.list_items.UseCompatibleStateImageBehavior = false;
            this.list_items.View = System.Windows.Forms.View.Details;
            this.list_items.SelectedIndexChanged += new System.EventHandler(this.list_items_SelectedIndexChanged);
            // 
            // head_name
            // 
            this.head_name.Text = "物品名称";
            this.head_name.Width = 247;
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(217, 5);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 13;
            this.btn_Search.Text = "搜索";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(83, 7);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(128, 21);
            this.txt_Search.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cob_TargetBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lab_ItemDescribe2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lab_ItemDescribe);
            this.groupBox1.Controls.Add(this.txt_SelectedItemNum);
            this.groupBox1.Controls.Add(this.btn_Apply);
            this.groupBox1.Location = new System.Drawing.Point(298, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 363);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "修改";
            // 
            // cob_TargetBox
            // 
            this.cob_TargetBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_TargetBox.FormattingEnabled = true;
            this.cob_TargetBox.Items.AddRange(new object[] {
            "物品栏 ",
            "物品栏 弹药",
            "物品栏 临时",
            "消耗品 箱",
            "弹药/瓶 箱",
            "材料 箱",
            "饰品 箱"});
            this.cob_TargetBox.Location = new System.Drawing.Point(114, 249);
            this.cob_TargetBox.Name = "cob_TargetBox";
            this.cob_TargetBox.Size = new System.Drawing.Size(138, 20);
            this.cob_TargetBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 252);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "添加到:";
            // 
            // lab_ItemDescribe2
            // 
            this.lab_ItemDescribe2.AutoSize = true;
            this.lab_ItemDescribe2.Location = new System.Drawing.Point(7, 37);
            this.lab_ItemDescribe2.Name = "lab_ItemDescribe2";
            this.lab_ItemDescribe2.Size = new System.Drawing.Size(35, 12);
            this.lab_ItemDescribe2.TabIndex = 4;
            this.lab_ItemDescribe2.Text = "描述:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 218);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "数量:";
            // 
            // lab_ItemDescribe
            // 
            this.lab_ItemDescribe.AutoSize = true;
            this.lab_ItemDescribe.Location = new System.Drawing.Point(7, 21);
            this.lab_ItemDescribe.Name = "lab_ItemDescribe";
            this.lab_ItemDescribe.Size = new System.Drawing.Size(35, 12);
            this.lab_ItemDescribe.TabIndex = 2;
            this.lab_ItemDescribe.Text = "物品:\r\n";
            // 
            // txt_SelectedItemNum
            // 
            this.txt_SelectedItemNum.Location = new System.Drawing.Point(114, 215);
            this.txt_SelectedItemNum.Name = "txt_SelectedItemNum";
            this.txt_SelectedItemNum.Size = new System.Drawing.Size(138, 21);
            this.txt_SelectedItemNum.TabIndex = 1;
            // 
            // btn_Apply
            // 
            this.btn_Apply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Apply.Location = new System.Drawing.Point(172, 334);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(80, 23);
            this.btn_Apply.TabIndex = 0;
            this.btn_Apply.Text = "添加";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // ReLoad
            // 
            this.ReLoad.Location = new System.Drawing.Point(10, 347);
            this.ReLoad.Name = "ReLoad";
            this.ReLoad.Size = new System.Drawing.Size(67, 23);
            this.ReLoad.TabIndex = 15;
            this.ReLoad.Text = "刷新";
            this.ReLoad.UseVisualStyleBackColor = true;
            this.ReLoad.Click += new System.EventHandler(this.ReLoad_Click);
            // 
            // FormAddNewItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 375);
            this.Controls.Add(this.ReLoad);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.txt_Search);
            this.Controls.Add(this.list_items);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAddNewItem";
            this.Text = "添加";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClose);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView list_items;
        private System.Windows.Forms.ColumnHeader head_name;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.TextBox txt_Search;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lab_ItemDescribe2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lab_ItemDescribe;
        private System.Windows.Forms.TextBox txt_SelectedItemNum;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button ReLoad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cob_TargetBox;
    }
}
