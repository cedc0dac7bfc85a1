namespace Bentley.LorneRia.Services.ModelData
{
    public class MemberLocalAxis 
    {
    }
}
