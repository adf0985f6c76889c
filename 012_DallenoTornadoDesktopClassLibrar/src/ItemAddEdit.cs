namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    /// <summary>
    /// AddNew is 0, so a default ItemAddEdit value means adding a new item.
    /// </summary>
    public enum ItemAddEdit
    {
        AddNew = 0,
        EditExisting = 1,
        ChangeProjectAssociation = 2,
        ViewOnly = 3
    }
}
