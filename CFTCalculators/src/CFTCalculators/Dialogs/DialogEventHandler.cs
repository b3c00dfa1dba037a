/*
 * Handler for dialog events that returns a nullable bool result.
 */
namespace CFTCalculators.Dialogs
{
    public delegate bool? DialogEventHandler(object sender, DialogEventArgs e);
}
