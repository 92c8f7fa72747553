namespace NAVM2MAdozo
{
    public partial class TetelesAdoszamla
    {
    }
}
