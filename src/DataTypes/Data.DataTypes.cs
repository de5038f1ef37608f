/*
 * Plain data holders with public fields: Lang carries an id and seven further strings, and Volume
 * pairs a volume number with a level count.
 */
using UnityEngine;

namespace DataTypes
{
       public class Lang
       {
              public string id;
              public string en;
              public string jp;
              public string es;
              public string ch;
              public string fr;
              public string de;
              public string pt;

              /// <summary>
              /// Leaves every field null until set directly.
              /// </summary>
              public Lang()
              {
              }
              /// <summary>
              /// Every parameter is a string, so arguments passed in the wrong order land in the
              /// wrong field without any compile error.
              /// </summary>
              public Lang(string id, string en, string jp, string es, string ch, string fr, string de, string pt)
              {
                     this.id = id;
                     this.en = en;
                     this.jp = jp;
                     this.es = es;
                     this.ch = ch;
                     this.fr = fr;
                     this.de = de;
                     this.pt = pt;
              }
       }
}

namespace DataTypes
{
       /// <summary>
       /// One volume of levels: its number and how many levels it holds, numbered from 1.
       /// </summary>
       public class Volume
       {
              public int vol;
              public int levels;

              /// <summary>
              /// Takes both values as given, with no range check.
              /// </summary>
              public Volume(int vol, int levels)
              {
                     this.vol = vol;
                     this.levels = levels;
              }
       }
}
