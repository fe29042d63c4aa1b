/*
 * Base class for commands that spend currency. It holds cost and requirement settings that can
 * only be written. When built from a model, it attaches itself to that model as a controller that
 * runs ConsumeResourcesLogic. Subclasses pass their target model to this constructor and may then
 * change the settings, as CombineCardsCommand does when it turns off diamond use.
 */
using BaseModel;

namespace WestModel
{
    public class ConsumeCurrencyCommand : BaseModel.ModelCommand
    {
        private int initialDiamonds = 0;
        private int initialBoughtDiamonds = 0;
        private bool useDiamonds = false;
        private bool needCarpenter = false;
        private bool needFort = false;
        /// <summary>
        /// Each cost stays at 0 until its setter is called.
        /// </summary>
        private int costCoins = 0;
        private int costGoods = 0;
        private int costDiamonds = 0;


        public ConsumeCurrencyCommand()
			: base()
        {
        }

        /// <summary>
        /// Only this overload adds the command to a model and selects its logic; the parameterless
        /// constructor leaves the command unattached.
        /// </summary>
        public ConsumeCurrencyCommand(ModelObject model)
			: base()
        {
            model.AddController(this);
            SetLogic<ConsumeResourcesLogic>();
        }

        public bool UseDiamonds { set { this.useDiamonds = value; } }
        public bool NeedCarpenter { set { this.needCarpenter = value; } }
        public bool NeedFort { set { this.needFort = value; } }
        public int CostCoins { set { this.costCoins = value; } }
        public int CostGoods { set { this.costGoods = value; } }
        public int CostDiamonds { set { this.costDiamonds = value; } }

        protected void InitInitialDiamonds(DrillModelManager manager)
        {
        }

        protected void ReportVirtualGoods(DrillModelManager manager, string message)
        {
        }

        protected void ReportDiamondsIfUsed(DrillModelManager manager, string categoryString)
        {
        }
    }
}
