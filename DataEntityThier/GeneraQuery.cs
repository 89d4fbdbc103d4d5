/*
 * Holds the four text pieces of a SQL SELECT: the select list, the table or join expression, the
 * filter condition and the sort clause. generaQueryGrid in Tabelle creates and fills one for each
 * grid label, and this class only stores the strings.
 */
namespace DataEntityThier
{
    /// <summary>
    /// Classe di metodi/proprietà per gestione query sql
    /// </summary>
    public class generaQuery
    {
        #region proprietà
        private string _itemName;
        public string itemName {
            get { return _itemName; }
            set { _itemName = value; }
        }
        private string _tableName;
        public string tableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
        private string _whereCond;
        public string whereCond
        {
            get { return _whereCond; }
            set { _whereCond = value; }
        }
        private string _orderBy;
        public string orderBy
        {
            get { return _orderBy; }
            set { _orderBy = value; }
        }
        #endregion
    }
}
