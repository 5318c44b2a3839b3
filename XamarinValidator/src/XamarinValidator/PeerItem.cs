/*
 * Plain data holder for a named peer, its URL and an active flag.
 */
namespace XamarinValidator
{
    public class PeerItem
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public bool IsActive { get; set; }
    }
}
