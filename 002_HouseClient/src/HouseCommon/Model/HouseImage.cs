/*
 * One listing picture: a numeric id, a local image string, a caption and its HouseImageEnum kind.
 */
namespace HouseCommon
{
    /// <summary>
    /// 房源图片
    /// </summary>
    public class HouseImage
    {
        public int Id { get; set; }

        public string LocalImage { get; set; }

        public string Title { get; set; }

        public HouseImageEnum ImageType { get; set; }
    }
}
