/*
 * When the message loop goes idle, sets the second band's gain to -6 and closes the pop-up, so
 * Host prints the rewritten bands.
 */
using System.Windows.Forms;

public class Tests
{
    public static void Main(string[] args)
    {
        Application.Idle += delegate
        {
            Form frmPopUp = Application.OpenForms[0];
            ((DataGridView)frmPopUp.Controls[0]).Rows[1].Cells[1].Value = "-6";
            frmPopUp.Close();
        };
        Host.Main(args);
    }
}
