namespace id.go.torlator.sibaja.Views.Admin
{
    /// <summary>The administrator's RUP list: the same screen, sp_list_rup gives it every OPD's packages.</summary>
    public sealed class DataRup : Dinas.DataRup
    {
    }
}
