/*
 * One list row; ItemNumber is the resource-key suffix that GetNewsItem found the item by.
 */
namespace News_World
{
	public class NewsItem
	{
		public string Title { get; set; }
		public string Link { get; set; }
		public string ItemNumber { get; set; }
		public string Type { get; set; }
	}
}
