/*
 * Holds one shared SheetLang and SheetVolumes; the static constructor builds both, then calls Init
 * on each.
 */
using DataTypes;

public class Data
{
       public static SheetLang lang;
       public static SheetVolumes volumes;

       static Data(){
              lang = new SheetLang();
              volumes = new SheetVolumes();

              lang.Init();
              volumes.Init();
       }
}
