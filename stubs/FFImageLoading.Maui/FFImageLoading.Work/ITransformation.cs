// Stand-in for FFImageLoading.Work.ITransformation: a change applied to a loaded image.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}
