/*
 * A named interest with a numeric id.
 */
namespace MomApp.Core.Model
{
    public class Interest
    {
        public string Name { get; set; }
        public int Id { get; set; }
    }
}
