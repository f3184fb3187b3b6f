/*
 * Drives the amount boxes of an add_book_transaction dialog by setting their text and raising
 * OnLeave. It then reads each box and the total box back to check that a comma entry returns with
 * a point and that an emptied box shows 0.00.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace books.Tests
{
    public class EntryDialogTests
    {
        [Fact]
        public void The_total_is_recomputed_as_each_amount_box_is_left_a_comma_reads_as_a_point_and_an_emptied_box_as_zero()
        {
            using (var dialog = new add_book_transaction(1, "add"))
            {
                dialog.Show();
                var s1 = Ui.Get<TextBox>(dialog, "textBoxX5");
                var s5 = Ui.Get<TextBox>(dialog, "textBoxX10");
                var total = Ui.Get<TextBox>(dialog, "textBoxX14");

                s1.Text = "10,25";
                Ui.Raise(s1, "OnLeave", EventArgs.Empty);
                s5.Text = "4.5";
                Ui.Raise(s5, "OnLeave", EventArgs.Empty);
                Assert.Equal("10.25", s1.Text);
                // The comma is read as a point and the text is parsed invariantly, so 10.25 + 4.5
                // gives 14.75 whatever separator the total shows.
                Assert.Equal(14.75m, decimal.Parse(total.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));

                s1.Text = "";
                Ui.Raise(s1, "OnLeave", EventArgs.Empty);
                Assert.Equal("0.00", s1.Text);
                Assert.Equal(4.5m, decimal.Parse(total.Text.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
