namespace NAVM2MAdozo
{
    public partial class HianyzoBevallas
    {
    }
}
