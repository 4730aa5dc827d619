/*
 * Drives the program end to end against a temporary save file. xUnit builds a new instance for
 * each test, so every test starts with a fresh all-zero save, its own BLL pointed at that save,
 * and a shown main form. Dispose removes both afterwards. The tests reach the forms' private
 * controls and click handlers by reflection, set text or selection, and then call the handlers
 * directly. Results are checked in the control texts, in the status bar, and in the raw bytes of
 * the save.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI;
using Xunit;

public class JobTests : IDisposable
{
    /// <summary>
    /// Size of the whole save: the 1448 slots of SlotCounts times 8 bytes.
    /// </summary>
    const int Blank = 11584;
    /// <summary>
    /// Start of the InventoryTemporary region, 320 bytes in, after the Inventory and InventoryAmmo
    /// regions.
    /// </summary>
    const int TemporaryOffset = (24 + 16) * 8;
    readonly string save = Path.GetTempFileName();
    readonly Form1 main;

    public JobTests()
    {
        File.WriteAllBytes(save, new byte[Blank]);
        // Points the shared static at the temporary save, so calls made through Program.bll write
        // there.
        Program.bll = new BLL(save);
        main = new Form1();
        main.Show();
    }

    public void Dispose()
    {
        main.Dispose();
        File.Delete(save);
    }

    static T Get<T>(object form, string name)
    {
        // Reads a private instance field by name. A wrong name makes GetField return null, and the
        // call then throws.
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static void Click(object form, string handler)
    {
        // Runs a private event handler with a null sender and empty arguments, without a real
        // click.
        form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { null, EventArgs.Empty });
    }

    FormAddNewItem OpenDialog()
    {
        Click(main, "btn_AddItem_Click");
        return Get<FormAddNewItem>(main, "formAddNewItem");
    }

    static string[] Rows(FormAddNewItem dialog)
    {
        // Each row is rendered as its Tag, a space, then its text, for example "1 回復藥".
        return Get<ListView>(dialog, "list_items").Items.Cast<ListViewItem>().Select(i => i.Tag + " " + i.Text).ToArray();
    }

    static void Select(FormAddNewItem dialog, string name)
    {
        ListView list = Get<ListView>(dialog, "list_items");
        list.SelectedItems.Clear();
        if (name != null)
        {
            // First throws if no row has exactly this text.
            list.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
        }
    }

    [Fact]
    public void StartLoadsTheItemList()
    {
        Assert.True(main.Visible);
        Assert.Equal("回復藥", Program.bll.strItems[2]);
        Assert.Equal("回復少量體力。", Program.bll.strItems[3]);
    }

    [Fact]
    public void ClosingTheDialogHidesItAndReopeningShowsTheSameInstance()
    {
        FormAddNewItem dialog = OpenDialog();
        Assert.True(dialog.Visible);
        dialog.Close();
        Assert.False(dialog.Visible);
        Assert.False(dialog.IsDisposed);
        // The reopened dialog must be the same object, and its list must again hold all five rows.
        Assert.Same(dialog, OpenDialog());
        Assert.True(dialog.Visible);
        Assert.Equal(5, Rows(dialog).Length);
    }

    [Fact]
    public void DialogListsValidItemsWithTheirIds()
    {
        Assert.Equal(new[] { "1 回復藥", "2 回復藥G", "4 解毒藥", "6 大桶爆彈", "7 強走藥" }, Rows(OpenDialog()));
    }

    [Fact]
    public void SearchTurnsSimplifiedIntoTraditionalAndReloadRestoresTheList()
    {
        FormAddNewItem dialog = OpenDialog();
        TextBox search = Get<TextBox>(dialog, "txt_Search");
        search.Text = "回复药";
        search.SelectionStart = 2;
        Click(dialog, "btn_Search_Click");
        // The search box must now hold Traditional text, and the caret must stay at position 2.
        Assert.Equal("回復藥", search.Text);
        Assert.Equal(2, search.SelectionStart);
        Assert.Equal(new[] { "1 回復藥", "2 回復藥G" }, Rows(dialog));

        Click(dialog, "ReLoad_Click");
        Assert.Equal(5, Rows(dialog).Length);
    }

    [Fact]
    public void SelectingShowsNameIdAndDescriptionAndNoSelectionResets()
    {
        FormAddNewItem dialog = OpenDialog();
        Select(dialog, "解毒藥");
        Assert.Equal("物品：解毒藥 ID:4", Get<Label>(dialog, "lab_ItemDescribe").Text);
        Assert.Equal("描述：治療中毒狀態。", Get<Label>(dialog, "lab_ItemDescribe2").Text);

        Select(dialog, null);
        Assert.Equal("物品：", Get<Label>(dialog, "lab_ItemDescribe").Text);
        Assert.Equal("描述：", Get<Label>(dialog, "lab_ItemDescribe2").Text);
    }

    [Fact]
    public void AddWritesTheDefaultTargetAndReportsInTheStatusBar()
    {
        FormAddNewItem dialog = OpenDialog();
        Select(dialog, "大桶爆彈");
        Get<TextBox>(dialog, "txt_SelectedItemNum").Text = "5";
        Click(dialog, "btn_Apply_Click");

        byte[] bytes = File.ReadAllBytes(save);
        // No target was chosen, so item 6 must land in the first slot of InventoryTemporary.
        Assert.Equal(6, BitConverter.ToInt32(bytes, TemporaryOffset));
        Assert.Equal(5, BitConverter.ToInt32(bytes, TemporaryOffset + 4));
        // 6 and 5 each fit in one byte, so exactly two nonzero bytes show that nothing else in the
        // file changed.
        Assert.Equal(2, bytes.Count(b => b != 0));
        Assert.Equal("[添加] 大桶爆彈 到物品栏 临时", Get<ToolStripStatusLabel>(main, "lab_Status").Text);
    }

    [Fact]
    public void FullTargetGivesMinus3AndLeavesTheNextTargetAlone()
    {
        BLL.StItemData item = new BLL.StItemData { ID = 7, Num = 1 };
        for (int slot = 0; slot < 8; slot++)
        {
            // InventoryTemporary has 8 slots, and each call takes the next empty one.
            Assert.Equal(0, Program.bll.AddItem(item, BLL.ItemTypeEnum.InventoryTemporary));
        }
        Assert.Equal(-3, Program.bll.AddItem(item, BLL.ItemTypeEnum.InventoryTemporary));

        byte[] bytes = File.ReadAllBytes(save);
        // The last slot, at 320 + 7*8 = 376, holds the eighth item.
        Assert.Equal(7, BitConverter.ToInt32(bytes, TemporaryOffset + 7 * 8));
        // From byte 384, where BoxConsumables begins, every byte must still be zero.
        Assert.All(bytes.Skip(TemporaryOffset + 8 * 8), b => Assert.Equal(0, b));
    }

    [Fact]
    public void UnreadableSaveGivesMinus4()
    {
        // A directory can't be read as a file, even by root.
        BLL bll = new BLL(Path.GetTempPath());
        // Reading a directory must end in AddItem's -4 branch.
        Assert.Equal(-4, bll.AddItem(new BLL.StItemData { ID = 1, Num = 1 }, BLL.ItemTypeEnum.Inventory));
    }
}
