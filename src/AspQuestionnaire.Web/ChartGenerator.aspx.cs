/*
 * Draws a pie chart of the per-answer totals for one question, year and company, and sends it back
 * as a PNG image. The Total column is summed first, so that in the drawing loop each slice's sweep
 * can be its share of 360 degrees. The same loop draws the slice, a legend swatch in the same
 * colour, and the answer's label with its count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using AspQuestionnaire.DALC;

/// <summary>
/// Answers with a PNG pie chart of the results of a question, for a year and a company:
/// one slice per answer, sized by its count, with its label.
/// </summary>
public partial class ChartGenerator : System.Web.UI.Page
{
    private static readonly Color[] SliceColors = { Color.FromArgb(80, 124, 209), Color.FromArgb(239, 150, 60),
        Color.FromArgb(100, 180, 100), Color.FromArgb(200, 80, 80), Color.FromArgb(150, 110, 190), Color.FromArgb(90, 190, 200) };

    protected void Page_Load(object sender, EventArgs e)
    {
        DataProvider dataProvider = new DataProvider();
        // The question id, year and company id are parsed straight from the query values. The
        // table that comes back is read below through its Answer and Total columns.
        DataTable totals = dataProvider.GetTotalResultsForQuestion(new Guid(Request["id"]),
            int.Parse(Request["year"]), new Guid(Request["companyId"]));

        double sum = 0;
        foreach (DataRow row in totals.Rows)
            sum += Convert.ToDouble(row["Total"]);

        using (Bitmap bitmap = new Bitmap(400, 220))
        using (Graphics graphics = Graphics.FromImage(bitmap))
        using (Font font = new Font(FontFamily.GenericSansSerif, 9))
        {
            graphics.Clear(Color.White);
            // GDI+ measures angles clockwise from three o'clock, so -90 starts the first slice at
            // twelve. Example: totals 1 and 2 give a sum of 3 and sweeps of 120 and 240, so the
            // second slice starts at 30.
            float angle = -90;
            for (int i = 0; i < totals.Rows.Count; i++)
            {
                double total = Convert.ToDouble(totals.Rows[i]["Total"]);
                float sweep = (float)(360 * total / sum);
                // The colours repeat after six answers, so the seventh answer reuses the first
                // colour.
                using (Brush brush = new SolidBrush(SliceColors[i % SliceColors.Length]))
                {
                    graphics.FillPie(brush, 10, 10, 200, 200, angle, sweep);
                    // Legend rows are 20 pixels apart, and each label sits 2 pixels above its
                    // swatch.
                    graphics.FillRectangle(brush, 225, 15 + i * 20, 12, 12);
                }
                graphics.DrawString(String.Format("{0} ({1})", totals.Rows[i]["Answer"], total), font, Brushes.Black, 242, 13 + i * 20);
                angle += sweep;
            }

            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                Response.ContentType = "image/png";
                Response.BinaryWrite(stream.ToArray());
            }
        }
    }
}
