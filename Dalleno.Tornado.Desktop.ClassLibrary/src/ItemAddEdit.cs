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
        ViewOnly = 3,
        /// <summary>
        /// The short names some panes use for AddNew and EditExisting.
        /// </summary>
        Add = AddNew,
        Edit = EditExisting
    }
}
