/*
 * An IGedParser implementation whose only member is an empty constructor.
 */
using BaseModel;
using UnityEngine;

namespace WestModel
{
    public class GameEconomyDataParser : IGedParser
    {
        public GameEconomyDataParser () : base()
        {}
    }
}
