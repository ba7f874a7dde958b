/*
 * Shows a modal print preview for the document's active layout printer and lets the user pick a
 * print window rectangle any number of times, redrawing the preview after each successful pick,
 * until the dialog returns OK or Cancel.
 */
using VectorDraw.Professional.ComponentModel;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Actions;
using System.Windows.Forms;
using VectorDraw.Geometry;

namespace 自定义实体
{
    public class PrintPreviwShow
    {
        public static void Show(vdDocument Doc)
        {
            DialogResult dial;
            frmPrintPreview frm = new frmPrintPreview();
            Doc.ActionLayout.Printer.PrintWindow = null;//pick all objects (viewport pick)
            frm.InitializeExtra(Doc.ActionLayout.Printer);
            // Each pass reopens the same form, so a pick returns to the preview instead of ending
            // the dialog.
            do
            {
                dial = frm.ShowDialog();
                if (dial == DialogResult.Ignore)
                {
                    //pick
                    Box box = null;
                    Doc.Prompt("选择区域:");
                    // If the rectangle pick does not succeed, the previous print window and
                    // preview are left unchanged.
                    StatusCode result = Doc.ActionUtility.getUserRectViewCS(null, out box);
                    Doc.Prompt(null);
                    if (result == StatusCode.Success)
                    {
                        Doc.ActionLayout.Printer.PrintWindow = box;
                        frm.UpdatePicture();
                    }
                }
            } while (dial != DialogResult.OK && dial != DialogResult.Cancel);
            frm.Dispose();
        }
    }
}
