namespace NAVM2MAdozo
{
    public partial class BiztositottiJogviszonyFoglalkoztatoAdatai
    {
    }
}
