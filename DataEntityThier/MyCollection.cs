/*
 * Pairs an arbitrary object key with a string value, both set once in the constructor and exposed
 * read-only through getKey and getValue.
 */
namespace DataEntityThier
{
    public class MyCollection
    {
        object _key;
        string _value;

        public MyCollection(object key, string value)
        {
            this._key = key;
            this._value = value;
        }
        public object getKey
        {
            get
            {
                return this._key;
            }
        }
        public string getValue
        {
            get
            {
                return this._value;
            }
        }
    }
}
