using System.Collections.Generic;

namespace wm_utils
{
    public class ItemEintraege
    {
        public ItemEintraege(int id, string name)
        {
            ID = id;
            Name = name;
        }

        //statische Eigenschaften für die Combobox für Disziplin
        public static string DisplayMember = "Name";
        public static string ValueMember = "ID";
        public string Name { get; set; }

        public int ID { get; set; }



        /// <summary>
        /// gibt den Eintrag aus der Liste zurück, damit direkt in die Belegung her gegangen werden kann.
        /// </summary>
        /// <param name="items"></param>
        /// <param name="IDValue"></param>
        /// <returns></returns>
        public static ItemEintraege SetSelectedItem(List<ItemEintraege> items, int IDValue)
        {
            if (items != null)
            {
                foreach (ItemEintraege item in items)
                {
                    if (item.ID == IDValue)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

    }

}
