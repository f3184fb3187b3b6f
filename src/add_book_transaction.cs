/*
 * Shows one transaction record, either loaded for editing or blank for a new entry, with nine
 * amount fields and a read-only total. The constructor stores the mode string and row id in two
 * fields. buttonX2_Click reads both fields when the user confirms. In "update" mode the
 * constructor reads the row through DbWrapper and fills the boxes, with every amount turned into
 * dot-decimal text. Each amount box's Leave handler puts a comma-free value back and recomputes
 * the total. Confirming packs fifteen strings in a fixed order and hands them to UpdateTrans or
 * AddTrans, then closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace books
{
    public partial class add_book_transaction : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Mode string from the constructor. Only "update" and "add" lead to database work; any
        /// other value leaves the form as an inert viewer whose OK button does nothing.
        /// </summary>
        string role;
        /// <summary>
        /// Row id passed to book_transaction on load and to UpdateTrans or AddTrans on save.
        /// </summary>
        int rowid;

        /// <summary>
        /// The mode and row id must be stored before anything else, because the load branch below
        /// and the save handler both read them.
        /// </summary>
        public add_book_transaction(int row, string function)
        {
            role = function;
            rowid = row;
            InitializeComponent();
            // Seeds all ten numeric boxes (nine amounts plus the total) with "0.00". Without this,
            // textBoxX14_Enter and the Leave handlers would call Convert.ToDecimal on an empty
            // string and throw, even in "add" mode where nothing is loaded.
            textBoxX14.Text = "0.00";
            textBoxX5.Text = "0.00";
            textBoxX6.Text = "0.00";
            textBoxX7.Text = "0.00";
            textBoxX12.Text = "0.00";
            textBoxX11.Text = "0.00";
            textBoxX10.Text = "0.00";
            textBoxX9.Text = "0.00";
            textBoxX8.Text = "0.00";
            textBoxX13.Text = "0.00";
            this.BringToFront();
            // Clears the TopMost flag that InitializeComponent sets to true, so the form opens in
            // front without pinning itself above other windows.
            this.TopMost = false;

            // Only editing reads existing data; in "add" mode the zeroed boxes and the date
            // picker's default stay as they are.
            if (role == "update")
            {
                // The read goes to Program.server_ip. The connection is opened and closed around
                // the single query, so no connection outlives the constructor.
                DbWrapper Dbc1 = new DbWrapper(Program.server_ip, Program.database, Program.username, "DB_PASSWORD");
                Dbc1.Connect();
                // Every field below reads Rows[0], so the table must hold at least one row. An
                // empty result would throw IndexOutOfRangeException before the form is shown.
                DataTable transtmp = Dbc1.book_transaction(rowid,role);
                Dbc1.Disconnect();

                // The columns Tim, Who, Copies and Papers are copied as plain text with no number
                // handling.
                textBoxX1.Text = transtmp.Rows[0]["Tim"].ToString();
                textBoxX2.Text = transtmp.Rows[0]["Who"].ToString();
                textBoxX3.Text = transtmp.Rows[0]["Copies"].ToString();
                textBoxX4.Text = transtmp.Rows[0]["Papers"].ToString();


                // A database null or empty value gives an empty string from ToString(), and the
                // box then keeps "0.00" so the total can still be parsed.
                if (transtmp.Rows[0]["S1"].ToString() != "")
                {
                    // "0.##" formats with the current culture and drops trailing zeros. For 12.50
                    // in a comma-decimal culture this gives "12,5", and the Replace turns it into
                    // "12.5", which the invariant-culture parsing in the total handlers accepts.
                    // The same mapping follows for each box: S2→X6, S8→X7, S7→X8, S6→X9, S5→X10,
                    // S4→X11, S3→X12, S9→X13.
                    textBoxX5.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S1"]).Replace(',','.');
                }
                else { textBoxX5.Text = "0.00"; }

                if (transtmp.Rows[0]["S2"].ToString() != "")
                {
                    textBoxX6.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S2"]).Replace(',','.');
                }
                else { textBoxX6.Text = "0.00"; }

                if (transtmp.Rows[0]["S8"].ToString() != "")
                {
                    textBoxX7.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S8"]).Replace(',','.');
                }
                else { textBoxX7.Text = "0.00"; }

                if (transtmp.Rows[0]["S7"].ToString() != "")
                {
                    textBoxX8.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S7"]).Replace(',','.');
                }
                else { textBoxX8.Text = "0.00"; }

                if (transtmp.Rows[0]["S6"].ToString() != "")
                {
                    textBoxX9.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S6"]).Replace(',','.');
                }
                else { textBoxX9.Text = "0.00"; }

                if (transtmp.Rows[0]["S5"].ToString() != "")
                {
                    textBoxX10.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S5"]).Replace(',','.');
                }
                else { textBoxX10.Text = "0.00"; }

                if (transtmp.Rows[0]["S4"].ToString() != "")
                {
                    textBoxX11.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S4"]).Replace(',','.');
                }
                else { textBoxX11.Text = "0.00"; }

                if (transtmp.Rows[0]["S3"].ToString() != "")
                {
                    textBoxX12.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S3"]).Replace(',','.');
                }
                else { textBoxX12.Text = "0.00"; }

                if (transtmp.Rows[0]["S9"].ToString() != "")
                {
                    textBoxX13.Text = string.Format("{0:0.##}", transtmp.Rows[0]["S9"]).Replace(',','.');
                }
                else { textBoxX13.Text = "0.00"; }

                // The stored total is shown as ToString() gives it, with no reformatting or comma
                // replacement. It is only recalculated once a Leave handler or textBoxX14_Enter
                // fires.
                textBoxX14.Text = transtmp.Rows[0]["Sum"].ToString();

                // With an empty Date the picker keeps its default value. A non-empty value is
                // parsed with the current culture, so its text must match that culture's date
                // layout.
                if (transtmp.Rows[0]["Date"].ToString() != "")
                {
                    dateTimeInput1.Value = DateTime.Parse(transtmp.Rows[0]["Date"].ToString());
                }

            }


        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves according to the mode. The two branches differ only in the DbWrapper method they
        /// call; both close the form when done.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {

            if (role == "update")
            {
                // The list order is the contract with UpdateTrans. Positions 0–3 are the text
                // fields, 4–12 are S1 through S9, 13 is the total and 14 is the date.
                ArrayList transtmp = new ArrayList();

                // The total may hold comma-decimal text, because Convert.ToString(decimal) in the
                // handlers uses the current culture. Replacing the comma makes the saved total use
                // a dot like the amount boxes do.
                textBoxX14.Text = textBoxX14.Text.Replace(",", ".");

                // These four are sent as entered, with no trimming or checks.
                transtmp.Add(textBoxX1.Text);
                transtmp.Add(textBoxX2.Text);
                transtmp.Add(textBoxX3.Text);
                transtmp.Add(textBoxX4.Text);
                // The boxes are added in S-column order, not in control-number order. X5, X6, X12,
                // X11, X10, X9, X8, X7, X13 correspond to S1…S9, matching the mapping used when
                // loading.
                transtmp.Add(textBoxX5.Text);
                transtmp.Add(textBoxX6.Text);
                transtmp.Add(textBoxX12.Text);
                transtmp.Add(textBoxX11.Text);
                transtmp.Add(textBoxX10.Text);
                transtmp.Add(textBoxX9.Text);
                transtmp.Add(textBoxX8.Text);
                transtmp.Add(textBoxX7.Text);
                transtmp.Add(textBoxX13.Text);
                // The total is sent as displayed and is not recomputed here. If the user changed
                // an amount and clicked OK without the focus change running that box's Leave
                // handler first, the saved total can differ from the sum.
                transtmp.Add(textBoxX14.Text);

                // A fixed year-month-day hour:minute:second string, so the date text does not
                // depend on the culture's short-date layout.
                transtmp.Add(dateTimeInput1.Value.ToString("yyyy-MM-dd HH:mm:ss"));

                // The save goes to Program.remote_server_ip. The connection is opened and closed
                // around one call, and the form closes only after Disconnect returns.
                DbWrapper Dbc1 = new DbWrapper(Program.remote_server_ip, Program.database, Program.username, "DB_PASSWORD");
                Dbc1.Connect();
                Dbc1.UpdateTrans(transtmp, rowid);
                Dbc1.Disconnect();
                this.Close();

            }

            // A separate if rather than else-if; after the update branch closes the form, the role
            // is still "update", so this branch does not also run.
            if (role == "add")
            {
                // Builds the same fifteen-item list in the same order as the update branch,
                // because AddTrans receives it in that layout.
                ArrayList transtmp = new ArrayList();

                textBoxX14.Text = textBoxX14.Text.Replace(",", ".");

                transtmp.Add(textBoxX1.Text);
                transtmp.Add(textBoxX2.Text);
                transtmp.Add(textBoxX3.Text);
                transtmp.Add(textBoxX4.Text);
                transtmp.Add(textBoxX5.Text);
                transtmp.Add(textBoxX6.Text);
                transtmp.Add(textBoxX12.Text);
                transtmp.Add(textBoxX11.Text);
                transtmp.Add(textBoxX10.Text);
                transtmp.Add(textBoxX9.Text);
                transtmp.Add(textBoxX8.Text);
                transtmp.Add(textBoxX7.Text);
                transtmp.Add(textBoxX13.Text);
                transtmp.Add(textBoxX14.Text);

                transtmp.Add(dateTimeInput1.Value.ToString("yyyy-MM-dd HH:mm:ss"));

                DbWrapper Dbc1 = new DbWrapper(Program.remote_server_ip, Program.database, Program.username, "DB_PASSWORD");
                Dbc1.Connect();
                // The row id is passed to AddTrans here as well.
                Dbc1.AddTrans(transtmp, rowid);
                Dbc1.Disconnect();
                this.Close();

            }

        }

        /// <summary>
        /// Recomputes the total as the decimal sum of the nine amount boxes. It runs when the
        /// read-only total box gets focus, and the Leave handlers also call it directly after
        /// resetting an emptied box.
        /// </summary>
        private void textBoxX14_Enter(object sender, EventArgs e)
        {
            // Each box is parsed with the invariant culture, where '.' is the decimal point and
            // ',' is a thousands separator. For example, "1.50" + "2" + seven "0.00" gives 3.50,
            // because decimal addition keeps the larger scale. Convert.ToString then formats the
            // result with the current culture, so it may show as "3,50". Any non-numeric box text
            // makes Convert.ToDecimal throw FormatException.
            textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
        }

        private void textBoxX5_Leave(object sender, EventArgs e)
        {
            // A cleared box is reset to "0.00" so that later sums can parse it, and the total is
            // recomputed with it.
            if (textBoxX5.Text != "")
            {
                // The comma must be replaced before parsing. The invariant culture treats ',' as a
                // group separator, so "1,5" would parse as 15 instead of 1.5.
                textBoxX5.Text = textBoxX5.Text.Replace(",", ".");
                // The sum covers all nine boxes, not just this one. The others are expected to be
                // already dot-normalised by their own Leave handlers or by the constructor.
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX5.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps as textBoxX5_Leave, applied to the S2 box: blank becomes "0.00", otherwise
        /// the comma is swapped for a dot and the total is recomputed.
        /// </summary>
        private void textBoxX6_Leave(object sender, EventArgs e)
        {
            if (textBoxX6.Text != "")
            {
                // Normalises only this box; the other eight are parsed as they currently stand.
                textBoxX6.Text = textBoxX6.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX6.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps for the S3 box. The dot replacement and the full nine-box sum keep the total
        /// consistent whichever box changed last.
        /// </summary>
        private void textBoxX12_Leave(object sender, EventArgs e)
        {
            if (textBoxX12.Text != "")
            {
                textBoxX12.Text = textBoxX12.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX12.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps for the S4 box (textBoxX10 maps to S5, see constructor). The field name and
        /// column number do not line up, so follow the mapping rather than the control's number.
        /// </summary>
        private void textBoxX10_Leave(object sender, EventArgs e)
        {
            if (textBoxX10.Text != "")
            {
                textBoxX10.Text = textBoxX10.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX10.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps for textBoxX11, which holds S4. The sum expression is identical in every
        /// handler, so a change to one total formula has to be repeated in all nine handlers and in
        /// textBoxX14_Enter.
        /// </summary>
        private void textBoxX11_Leave(object sender, EventArgs e)
        {
            if (textBoxX11.Text != "")
            {
                textBoxX11.Text = textBoxX11.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX11.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps for textBoxX9, which holds S6.
        /// </summary>
        private void textBoxX9_Leave(object sender, EventArgs e)
        {
            if (textBoxX9.Text != "")
            {
                textBoxX9.Text = textBoxX9.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX9.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps for textBoxX8, which holds S7.
        /// </summary>
        private void textBoxX8_Leave(object sender, EventArgs e)
        {
            if (textBoxX8.Text != "")
            {
                textBoxX8.Text = textBoxX8.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX8.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps for textBoxX7, which holds S8.
        /// </summary>
        private void textBoxX7_Leave(object sender, EventArgs e)
        {
            if (textBoxX7.Text != "")
            {
                textBoxX7.Text = textBoxX7.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX7.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }

        /// <summary>
        /// Same steps for textBoxX13, which holds S9, the last amount in the list sent to the
        /// database.
        /// </summary>
        private void textBoxX13_Leave(object sender, EventArgs e)
        {
            // Only an empty string counts as blank here. Whitespace-only text goes on to
            // Convert.ToDecimal, and NumberStyles.Number accepts leading and trailing white space
            // but not a string made only of it.
            if (textBoxX13.Text != "")
            {
                textBoxX13.Text = textBoxX13.Text.Replace(",", ".");
                textBoxX14.Text = Convert.ToString(Convert.ToDecimal(textBoxX6.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX12.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX11.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX5.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX10.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX9.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX8.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX7.Text, CultureInfo.InvariantCulture.NumberFormat)
                                        + Convert.ToDecimal(textBoxX13.Text, CultureInfo.InvariantCulture.NumberFormat));
            }
            else { textBoxX13.Text = "0.00"; textBoxX14_Enter(sender, e); }
        }



    }
}
