/*
 * Plain record holding an identifier, an application name and a task identifier.
 */
namespace Applications
{
    public class AppCheck
    {
        public string Id { get; set; }
        public string appName { get; set; }
        public string taskId { get; set; }
    }
}
