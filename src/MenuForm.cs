/*
 * Builds a two-level tree from one of two fixed menu tables. The first string of each inner array
 * becomes a grey group node and the rest become its items, and every node's Tag holds a
 * Szamfejtes.Tipus code chosen by the group name. The last chosen item is remembered as its full
 * path, the main-menu one in Program.foForm and the company-menu one in application settings, and
 * it is selected again on the next build. A double click on an item remembers it and then hands
 * its text, code and a flag to FoForm.MenuKivalasztas; Enter only remembers it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A főmenü (cég nélkül) és a céges menü fája. A csomópontok szövege a FoForm.MenuKivalasztas
    /// menüpontjaival egyezik; Enterre a FoForm, dupla kattintásra ez az ablak indítja a menüpontot.
    /// </summary>
    public partial class MenuForm : OsForm
    {
        /// <summary>
        /// FoMenu selects the foMenu table, CegesMenu the cegesMenu table.
        /// </summary>
        public enum MenuTipus { FoMenu, CegesMenu }

        /// <summary>
        /// Set once by the constructor; Megjegyez reads it to decide where the remembered path is
        /// stored.
        /// </summary>
        public MenuTipus menuTipus;

        /// <summary>
        /// Each row is a group: index 0 is the heading and the rest are its items. An item text may
        /// repeat across groups, as Nyilvántartó lap does.
        /// </summary>
        private static readonly string[][] foMenu =
        {
            new[] { "Adataink karbantartása", "Ügyfél, hónap kiválasztása", "Ügyféltörzs", "Pótlék jogcímek", "Egyéb juttatások", "Levonás jogcímek",
                "TB ellátás jogcímek", "Euró árfolyam", "Jegybanki alapkamat", "Biztosítók adatai", "Nem rendszeres jogcímek", "Átvétel az előző évi programból",
                "Átvétel 2025-ös DOS-os programból", "Átvétel '08-as nyomtatványból", "Napló fájlok mentése",
                "Mentés készítése", "Mentés visszatöltése", "Cég törlés", "Beállítások", "Felhasználókezelés" },
            new[] { "Rendes év", "Változások megjelenítése", "Összesítő kimutatás nyomtatása", "Járulékbevallás '08", "Járulékbevallás '58", "Számfejtett létszám",
                "Nem számfejtett jogviszonyok", "Családi kedvezmény lista", "Egyéb kedvezmények lista", "Személy keresése", "Közös naptár", "Regisztráció", "Kilépés" },
        };

        /// <summary>
        /// Levonás jogcímek here ends in a space, so MenuKivalasztas gets a text that differs from
        /// the main-menu item of the same wording.
        /// </summary>
        private static readonly string[][] cegesMenu =
        {
            new[] { "Adataink karbantartása", "Személytörzs", "Cégadatok", "Naptár", "Levonás jogcímek ", "Nem magánszemélyek", "Email-küldés beállítások",
                "Költséghelyek", "Összesítő def.", "Átvétel csv állományból", "Új ügyfél/hónap választás" },
            new[] { "Számfejtés", "Hó végi számfejtés", "Hó végi számfejtési jegyzék", "Bérelőleg", "Bérelőleg számfejtési jegyzék", "Számfejtési jegyzék",
                "Nyilvántartó lap", "Vállalkozók jövedelem számfejtés", "Egyéb jövedelem számfejtése", "Egysz. fogl. jövedelem számfejtés", "Táblázatos rögzítés",
                "Számított adatok módosítása" },
            new[] { "Igazolások", "Járulékigazolás", "Szabadság részletes", "Gyermek utáni pótszabadság", "Kilépők igazolásai", "Igazolások nyomtatása",
                "Jövedelemigazolás táppénzhez", "Jövedelemigazolás", "Hozott kilépő adatlap", "Bejelentés a biztosítottakról", "Bejelentés egysz. foglalkozt.", "Nyilatkozatok" },
            new[] { "Vállalkozók", "Nyilvántartó lap", "Járulékigazolás", "Kilépők igazolásai", "Jövedelemigazolás táppénzhez" },
            new[] { "Egyéb jövedelem", "Nyilvántartó lap", "Járulékigazolás", "Kilépők igazolásai", "Jövedelemigazolás táppénzhez" },
            new[] { "Egyszerűsített foglalkoztatás", "Nyilvántartó lap", "Kilépők igazolásai" },
            new[] { "Automatizálás", "Előzmény adatok", "Csoportos béremelés", "Hónap lezárása", "Adatok átvétele másik cégtől" },
            new[] { "Bevallások", "Havi járulékbevallás '08\\'58", "'01, NY bevallás", "Bejelentés iskolaszöv.", "NAV M2M nyomtatványok állapota",
                "Biztosítási jogviszonyok lekérdezése", "Adozó infó", "TB kifizetőhelyi XML", "KIVA", "Tarifa adatszolgáltatás", "OLM dolgozói import készítése",
                "Adatbevitel, módosítás", "M30 igazolás", "EKHO-s igazolás", "K71 nyomtatvány", "K91 nyomtatvány", "Kísérőjegyzék 1% nyilatkozat", "SZJA-bevallás", "BEVTERVK nyomtatvány" },
            new[] { "Listák", "Összesítő kimutatás", "Lista a bérpótlékokról", "Lista nem rendszeres jövedelmekről", "Lista nem pénzbeli juttatásokról",
                "Lista az egyéb juttatásokról", "Lista a levonásokról", "Lista a részletezett levonásokról", "Lista a TB ellátásokról", "Lista a betegszabadságokról",
                "Járuléknyilvántartó lap", "Rehabilitációs hozzájárulás", "Lista szoc.ho.adóról és kedvezményről", "Képzés szocho-kedvezménye", "Lista KIVA-kedvezményről",
                "Járulékok személyenként", "Szabadság összesítés", "Szabadság havi bontásban", "Betegszabadság havi bontásban", "Távollétek havi bontásban",
                "Lista munkaidőkeretről", "Lista óraszámról", "Bérstatisztika" },
            new[] { "Egyedi listák", "Egyedi listák", "Tételes lista", "Lista jelenlétről", "Lista órákról, jövedelmekről", "Lista az egysz. foglalkoztatás napjairól", "Egysz. fogl. jövedelme" },
            new[] { "Átadás a főkönyvbe", "Átadás a főkönyvbe", "Infotéka / Microcomp Luxor", "QualitySoft", "PRECÍZ - Clean-Soft", "BMD", "UNIT4", "Vectory", "Ten-Soft",
                "Fontis", "NetAccounting", "RLB", "Novitax", "Kulcs-Soft", "C Relax", "ComboSoft", "rEvolution", "SAP", "Átutalási megbízás" },
        };

        /// <summary>Ezek a csoportok a menüpontjaikat (nyilvántartó lap, igazolások) a saját számfejtési típusukkal indítják.</summary>
        private static readonly Dictionary<string, Szamfejtes.Tipus> csoportTipusok = new Dictionary<string, Szamfejtes.Tipus>
        {
            ["Vállalkozók"] = Szamfejtes.Tipus.Vallalkozo, ["Egyéb jövedelem"] = Szamfejtes.Tipus.Egyeb, ["Egyszerűsített foglalkoztatás"] = Szamfejtes.Tipus.Egyszerusitett
        };

        /// <summary>
        /// InitializeComponent runs first because it creates menuTreeView.
        /// </summary>
        public MenuForm(MenuTipus tipus)
        {
            InitializeComponent();
            menuTipus = tipus;
            Text = tipus == MenuTipus.FoMenu ? "Főmenü" : "Céges menü";
            // A menüpont kódját a FoForm a számfejtés típusaként adja tovább (nyilvántartó lap, igazolások): a csoporté, különben az alkalmazottaké.
            foreach (string[] csoport in tipus == MenuTipus.FoMenu ? foMenu : cegesMenu)
            {
                // The Vállalkozók group maps to Szamfejtes.Tipus.Vallalkozo, while Számfejtés,
                // absent from the dictionary, falls back to Alkalmazott; the enum is stored as an
                // int.
                int kod = (int)(csoportTipusok.TryGetValue(csoport[0], out Szamfejtes.Tipus t) ? t : Szamfejtes.Tipus.Alkalmazott);
                TreeNode szulo = menuTreeView.Nodes.Add(csoport[0]);
                szulo.Tag = kod;
                // Grey text marks group headings. MenupontInditasa derives its last argument from
                // this colour, so items keep the default colour to be passed as true.
                szulo.ForeColor = SystemColors.GrayText;
                for (int i = 1; i < csoport.Length; i++)
                {
                    szulo.Nodes.Add(new TreeNode(csoport[i]) { Tag = kod });
                }
            }
            // Groups are expanded so every item is visible without opening its heading.
            menuTreeView.ExpandAll();
            // The main-menu path is kept in memory on Program.foForm, and the null-conditional
            // allows for no main form yet; the company-menu path comes from application settings.
            string utolso = tipus == MenuTipus.FoMenu ? Program.foForm?.UtolsoMenupontFomenu : Ber.Properties.Settings.Default.UtolsoMenupontCeges;
            // Matching on FullPath, which joins group and item with the tree's separator, picks
            // the right Nyilvántartó lap among several groups.
            foreach (TreeNode n in menuTreeView.Nodes)
                foreach (TreeNode m in n.Nodes)
                    if (m.FullPath == utolso) menuTreeView.SelectedNode = m;
            // With no match, including an empty or null remembered path, the first item of the
            // first group is selected.
            if (menuTreeView.SelectedNode == null && menuTreeView.Nodes.Count > 0) menuTreeView.SelectedNode = menuTreeView.Nodes[0].Nodes[0];
        }

        /// <summary>A megjegyzett utolsó menüpontot törli, így a következő menü az elejéről indul.</summary>
        public void TorolUtolsoMenupont(MenuTipus tipus)
        {
            // Neither value matches any node's FullPath, so the next constructor falls back to the
            // first item.
            if (tipus == MenuTipus.FoMenu) Program.foForm.UtolsoMenupontFomenu = null;
            else Ber.Properties.Settings.Default.UtolsoMenupontCeges = "";
        }

        private void menuTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Group headings do nothing on double click.
            if (e.Node.Parent == null) return;
            // A kattintás feldolgozása (és a fa egérfogása) után indul: a menüpont felugró ablakra várhat.
            BeginInvoke((Action)(() => MenupontInditasa(e.Node)));
        }

        /// <summary>
        /// Enter stores the selected node, which may also be a group heading.
        /// </summary>
        private void menuTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterre a FoForm saját KeyDown kezelője indít; itt csak a megjegyzés történik.
            if (e.KeyCode == Keys.Return && menuTreeView.SelectedNode != null) Megjegyez(menuTreeView.SelectedNode);
        }

        private void Megjegyez(TreeNode node)
        {
            // A csoporttal együtt: ugyanaz a menüpont több típus csoportjában is áll.
            if (menuTipus == MenuTipus.FoMenu) Program.foForm.UtolsoMenupontFomenu = node.FullPath;
            else Ber.Properties.Settings.Default.UtolsoMenupontCeges = node.FullPath;
        }

        /// <summary>
        /// The node is remembered before it is launched. Its Tag is the int code set in the
        /// constructor, and the last argument is true for item nodes.
        /// </summary>
        private void MenupontInditasa(TreeNode node)
        {
            Megjegyez(node);
            Program.foForm.MenuKivalasztas(node.Text, (int)node.Tag, !node.ForeColor.Equals(SystemColors.GrayText));
        }
    }
}
