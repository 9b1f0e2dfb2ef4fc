// Stand-in for the host program and its IPopUp and IPropertyAccess assemblies.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IPopUp
{
    public interface IPopUp
    {
        void Register(string compName, IPropertyAccess.IPropertyAccess propertyAccess, Form parent);
        void ShowPopUp();
    }
}

namespace IPropertyAccess
{
    public interface IPropertyAccess
    {
        string this[string propName] { get; set; }
    }
}

public class Host : Dictionary<string, string>, IPropertyAccess.IPropertyAccess
{
    public static void Main(string[] args)
    {
        Host host = new Host();
        host["Bands"] = args[0];
        IPopUp.IPopUp popUp = new CalteZa.Gde.ParametricEQGUI();
        popUp.Register("peq0", host, null);
        popUp.ShowPopUp();
        Console.WriteLine(host["Bands"]);
    }
}
