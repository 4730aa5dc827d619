/*
 * Looks items up by name in a text list and writes items into a fixed-layout binary save. The save
 * holds seven target regions in ItemTypeEnum order, and each region is a row of 8-byte slots.
 * AddItem finds a target's region by adding up the sizes of the regions before it. It then fills
 * the first slot whose ID is zero and rewrites the whole file in one call.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace UI
{
    public class BLL
    {
        /// <summary>
        /// One slot's contents, stored as two 4-byte integers, ID then Num.
        /// </summary>
        public struct StItemData
        {
            public int ID;
            public int Num;
        }

        // Same order as the dialog's target combo box and as the targets in the save file.
        public enum ItemTypeEnum
        {
            Inventory,
            InventoryAmmo,
            InventoryTemporary,
            BoxConsumables,
            BoxAmmoBottles,
            BoxMaterials,
            BoxDecorations
        }

        /// <summary>
        /// Slots per target, indexed by ItemTypeEnum. These total 1448 slots, so a full save is
        /// 11584 bytes.
        /// </summary>
        private static readonly int[] SlotCounts = { 24, 16, 8, 200, 200, 800, 200 };
        private const int SlotSize = 8;

        // Line 2*ID is an item's name, line 2*ID+1 its description.
        public string[] strItems;
        private string savePath;

        public BLL(string savePath)
        {
            this.savePath = savePath;
            strItems = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "items.txt"));
        }

        /*按名称搜索，返回物品ID*/
        public int[] SearchbyText(string text, string[] strItems)
        {
            List<int> ids = new List<int>();
            for (int i = 0; i < strItems.Length; i += 2)
            {
                if (strItems[i].Contains(text))
                {
                    ids.Add(i / 2);
                }
            }
            return ids.ToArray();
        }

        /*放入目标的第一个空位并立即写回存档; 0 成功, -3 空间不足, -4 没有权限*/
        public int AddItem(StItemData itemdata, ItemTypeEnum type)
        {
            try
            {
                byte[] save = File.ReadAllBytes(savePath);
                int offset = 0;
                // For InventoryTemporary this adds 24*8 and 16*8, which gives offset 320.
                for (int t = 0; t < (int)type; t++)
                {
                    offset += SlotCounts[t] * SlotSize;
                }
                for (int slot = 0; slot < SlotCounts[(int)type]; slot++, offset += SlotSize)
                {
                    // ID 0 marks an empty slot.
                    if (BitConverter.ToInt32(save, offset) == 0)
                    {
                        BitConverter.GetBytes(itemdata.ID).CopyTo(save, offset);
                        BitConverter.GetBytes(itemdata.Num).CopyTo(save, offset + 4);
                        // The file is written only when an empty slot is found, so a full target
                        // returns -3 and leaves the save unchanged.
                        File.WriteAllBytes(savePath, save);
                        return 0;
                    }
                }
                return -3;
            }
            catch (UnauthorizedAccessException)
            {
                // Only this exception is mapped to a code; other I/O errors reach the caller.
                return -4;
            }
        }
    }
}
