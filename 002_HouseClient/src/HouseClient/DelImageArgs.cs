namespace HouseClient
{
    /// <summary>
    /// 保存房源时要删除的一张图片的文件：Img1 必有，Img2 可为空
    /// </summary>
    public class DelImageArgs
    {
        public string Img1 { get; set; }

        public string Img2 { get; set; }
    }
}
