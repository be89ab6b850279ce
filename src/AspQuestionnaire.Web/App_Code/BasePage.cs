using System;
using System.ComponentModel;
using System.Reflection;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// A page whose master page holds the place where the dialogs are shown.
/// </summary>
public class BasePage : Page
{
    /// <summary>
    /// The place of the master page where the dialogs are added.
    /// </summary>
    public PlaceHolder PagePlaceHolder
    {
        // Throws if the page has no master page, and gives null if the master page has no control
        // with this ID.
        get { return (PlaceHolder)Master.FindControl("PagePlaceHolder"); }
    }

    /// <summary>
    /// Gives the page's data controls two behaviours of ASP.NET that Mono's lack:
    /// a DetailsView fills its insert row from a field's EditItemTemplate when the field has no
    /// InsertItemTemplate (Mono takes the ItemTemplate), and an ObjectDataSource converts a select
    /// parameter to the type of the method's parameter, a Guid from the query string say.
    /// </summary>
    protected override void OnInitComplete(EventArgs e)
    {
        base.OnInitComplete(e);
        PrepareDataControls(this);
    }

    /// <summary>
    /// Walks the control tree depth first. It runs after Init, so the controls declared in markup
    /// already exist.
    /// </summary>
    private static void PrepareDataControls(Control parent)
    {
        foreach (Control control in parent.Controls)
        {
            DetailsView detailsView = control as DetailsView;
            ObjectDataSource dataSource = control as ObjectDataSource;
            if (detailsView != null)
            {
                foreach (DataControlField field in detailsView.Fields)
                {
                    TemplateField templateField = field as TemplateField;
                    if (templateField != null && templateField.InsertItemTemplate == null)
                        templateField.InsertItemTemplate = templateField.EditItemTemplate;
                }
            }
            else if (dataSource != null)
            {
                // The tree is walked again on every request, so this handler is attached once per
                // request.
                dataSource.Selecting += ConvertSelectParameters;
            }
            // The children of a data-bound control are not read: reading them would build them before their view state.
            else if (!(control is DataBoundControl || control is Repeater || control is BaseDataList))
            {
                PrepareDataControls(control);
            }
        }
    }

    /// <summary>
    /// Only methods named as the SelectMethod, with as many parameters as there are inputs, are
    /// considered. A string for a non-string parameter is parsed with the invariant culture. If
    /// several overloads match, the first one converts the value, and later ones skip it because it
    /// is no longer a string.
    /// </summary>
    private static void ConvertSelectParameters(object sender, ObjectDataSourceSelectingEventArgs e)
    {
        ObjectDataSourceView dataSource = (ObjectDataSourceView)sender;
        // The second argument makes this throw when the type cannot be found.
        foreach (MethodInfo method in BuildManager.GetType(dataSource.TypeName, true).GetMethods())
        {
            if (method.Name != dataSource.SelectMethod || method.GetParameters().Length != e.InputParameters.Count)
                continue;
            foreach (ParameterInfo parameter in method.GetParameters())
            {
                // A parameter with no input of the same name reads null and is left alone.
                string value = e.InputParameters[parameter.Name] as string;
                if (value != null && parameter.ParameterType != typeof(string))
                    e.InputParameters[parameter.Name] = TypeDescriptor.GetConverter(parameter.ParameterType).ConvertFromInvariantString(value);
            }
        }
    }
}
