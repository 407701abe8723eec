namespace EVAL_ADA4558_Library.Models
{
    /// <summary>
    /// The device model handed to the memory map form by passSharedResources. The form keeps it
    /// for other windows; none of its members is used there.
    /// </summary>
    public class ADA4558
    {
    }
}
