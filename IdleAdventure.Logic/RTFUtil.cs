/*
 * Builds the color-table and font-table groups of an RTF header. RTF text refers to colors and
 * fonts by their position in these tables. The color table starts with fixed colors, the fight-log
 * colors among them, so their positions are the same in every document. Each table's RTFSource
 * renders its whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Collections;

namespace IdleAdventure.Logic
{
    public class RTFUtil
    {
        public static string RTFEncodeString(string inStr)
        {
            // Returns the text unchanged, so font names are written into the RTF exactly as given.
            return inStr;
        }

        //颜色编码
        public static string RTFEncodeColor(Color c)
        {
            // Example: pure red gives "\red255\green0\blue0;".
            return "\\red" + c.R.ToString() + "\\green" + c.G.ToString() + "\\blue" + c.B.ToString() + ";";
        }
    }
    //颜色表
    public class RTFColorTable : System.Collections.CollectionBase
    {
        public RTFColorTable()
        {
            List.Add(Color.Black);
            List.Add(Color.White);
            List.Add(FightLogHelper.DefaultColor);
            List.Add(FightLogHelper.CharacterColor);
            List.Add(FightLogHelper.SkillColor);
            List.Add(FightLogHelper.CountColor);
            List.Add(FightLogHelper.DamageColor);
            List.Add(FightLogHelper.HealColor);
        }
        //增加
        public void Add(Color c)
        {
            // Only this method skips duplicates; the constructor adds its colors directly.
            if (!List.Contains(c))//过滤相同的颜色
                List.Add(c);
        }
        //删除(指定对象)
        public void Delete(Color c)
        {
            List.Remove(c);
        }
        //删除(指定索引)
        public void Delete(int index)
        {
            List.RemoveAt(index);
        }
        //是否包含指定对象
        public bool Contains(Color c)
        {
            return List.Contains(c);
        }
        //索引
        public int IndexOf(Color c)
        {
            return List.IndexOf(c);
        }

        //返回RTF代码
        public string RTFSource
        {
            get
            {
                // The leading ";" is RTF's empty default entry, so List[0] becomes color number 1.
                string rtf = "{\\colortbl ;";
                for (int i = 0; i < List.Count; i++)
                {
                    rtf += RTFUtil.RTFEncodeColor((Color)List[i]);
                }
                rtf += "}";
                return rtf;
            }
        }
    }
    //字体表
    public class RTFFontTable : System.Collections.CollectionBase
    {
        public RTFFontTable()
        {
            // 把默认的字体加进去
            List.Add("宋体");
            List.Add("FixedSys");
            List.Add("Cordia New");
        }

        public void Add(string fName)
        {
            List.Add(fName);
        }
        public void Delete(string fName)
        {
            List.Remove(fName);
        }
        public bool Contains(string fName)
        {
            return List.Contains(fName);
        }
        public void Delete(int index)
        {
            List.RemoveAt(index);
        }
        public int IndexOf(string f)
        {
            return List.IndexOf(f);
        }
        public string RTFSource
        {
            get
            {
                string rtf = "{\\fonttbl";
                for (int i = 0; i < List.Count; i++)
                {
                    // Each font is numbered by its list position, so 宋体 is \f0, and every font
                    // gets charset 134.
                    rtf += "{\\f" + i.ToString() + "\\fnil\\fprq6\\fcharset134 ";
                    rtf += RTFUtil.RTFEncodeString((string)List[i]) + ";}";
                }
                rtf += "}";
                return rtf;
            }
        }
    }
}
