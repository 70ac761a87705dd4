/*
 * Names a lesson's category by GroupType, with its title and two description texts.
 */
namespace Component.Telecare.Lessons.Models;

public class Category
{
    public GroupType CategoryName { get; set; }

    public string Description { get; set; }

    public string SubDescription { get; set; }

    public string Title { get; set; }
}
