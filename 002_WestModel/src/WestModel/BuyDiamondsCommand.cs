/*
 * Two ModelCommand types: one carries an in-app purchase for diamonds and one clears spawned
 * tiles. Each can be built with no arguments or from a PlayerModel.
 */
namespace WestModel
{
    public class BuyDiamondsCommand : BaseModel.ModelCommand
    {
        public IAPPurchase Purchase;


        public BuyDiamondsCommand()
            :base()
        {
        }

        public BuyDiamondsCommand(PlayerModel player)
            : base()
        {
        }
    }

    public class ClearSpawnedTilesCommand : BaseModel.ModelCommand
    {
        public ClearSpawnedTilesCommand()
            : base()
        {
        }

        public ClearSpawnedTilesCommand(PlayerModel player)
            : base()
        {
        }

    }
}
