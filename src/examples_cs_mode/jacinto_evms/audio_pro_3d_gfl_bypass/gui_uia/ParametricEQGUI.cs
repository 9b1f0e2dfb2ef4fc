using System;
using System.Windows.Forms;
using IPopUp;
using IPropertyAccess;


namespace CalteZa.Gde
{
    public class ParametricEQGUI : IPopUp.IPopUp
    {
        private string componentName;
        private IPropertyAccess.IPropertyAccess propAccess = null;
        private ParametricEQGUIForm frmMain = null;
        private Form frmParent = null;
        private String debugFile = null;

        public ParametricEQGUI()
        {
        }

        /// <summary>
        /// Default Interface method for every IPopUp interface object.
        /// Any code that the plugin DLL initialization goes here.
        /// </summary>
        /// <param name="compName">the name of the instance, which helps to identify the component binding to which the IPopup interface is binded to</param>
        /// <param name="propertyAccess">the IPropertyAccess interface object for accessing configuration properties for the component instance</param>
        /// <param name="parent">the parent form object, must used for Form.ShowDialog() method</param>
        public void Register(string compName, IPropertyAccess.IPropertyAccess propertyAccess, Form parent)
        {
            componentName = compName;
            propAccess = propertyAccess;
            frmParent = parent;
        }


        /// <summary>
        /// It invokes the GUI main form module to show GUI
        /// </summary>
        public void ShowPopUp()
        {
            // Each call builds a fresh form, so no state carries over from an earlier dialog.
            // Register must run first, or the form gets null name and property access.
            frmMain = new ParametricEQGUIForm();
            frmMain.ComponentName = componentName;
            frmMain.PropAccess = propAccess;
            // Modal, so this call blocks until the user closes the dialog, owned by the form given
            // to Register.
            frmMain.ShowDialog(frmParent);                        
        }
    }
}
