/*
 * Shows a read-only grid bound to a list of AtutalandoElem items, the same item type the transfer
 * file classes take.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>Az átutalandó tételek listája (kedvezményezett, számlaszám, összeg, közlemény).</summary>
    public class AtutalasiMegbizasControl : UserControl
    {
        /// <summary>Egy átutalási megbízás tétele.</summary>
        public class AtutalandoElem
        {
            /// <summary>
            /// String members start as empty text, so a new item never yields null for them unless
            /// null is assigned.
            /// </summary>
            public string Kedvezmenyezett { get; set; } = "";
            public string KedvSzamlaszamFormazott { get; set; } = "";
            public decimal Osszeg { get; set; }
            public string Kozlemeny { get; set; } = "";
            /// <summary>
            /// Null when no date is given; the Excel writer then uses the current payroll date.
            /// </summary>
            public DateTime? MegbizasKelte { get; set; }
            public string tipus { get; set; } = "";
            public string FizetoSzamlaszamFormazott { get; set; } = "";
        }

        private readonly GridViewControl GridView;
        private List<AtutalandoElem> atutalandok = new List<AtutalandoElem>();

        public AtutalasiMegbizasControl()
        {
            GridView = new GridViewControl
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
            };
            Controls.Add(GridView);
        }

        public List<AtutalandoElem> Atutalandok
        {
            get { return atutalandok; }
            set
            {
                // A null list is replaced by an empty one. Clearing DataSource before rebinding
                // makes the grid rebuild even when the same list instance is assigned again.
                atutalandok = value ?? new List<AtutalandoElem>();
                GridView.DataSource = null;
                GridView.DataSource = atutalandok;
            }
        }
    }
}
