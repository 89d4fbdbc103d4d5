namespace DataEntityThier
{
    public class AltreAnagrafiche : ITable
    {
        //
        //   definizione delle tabelle di default 
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery gg = new generaQuery();
            gg.itemName = "*";
            gg.tableName = "ViewAltreAnagrafiche";
            gg.whereCond = "";
            gg.orderBy = "";
            return gg;
        }
    }
}
