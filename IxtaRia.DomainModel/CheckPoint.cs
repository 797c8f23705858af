/*
 * A named location with address and description, as produced by CheckPointParser.
 */
namespace IxtaRia.DomainModel
{
    public class CheckPoint
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string Description { get; set; }
        public PNT Location { get; set; }
    }
}
