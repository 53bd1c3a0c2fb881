namespace IAP
{
    public class InAppConfig
    {
        public int value;
        public int price;
        public int bonusPercent;
        public string storeAbstractID;
        /// <summary>
        /// The product's id in the stores; both stores share it.
        /// </summary>
        public string storeID;

        public InAppConfig(int value, int price, int bonusPercent, string storeAbstractID)
        {
            this.value = value;
            this.price = price;
            this.bonusPercent = bonusPercent;
            this.storeAbstractID = storeAbstractID;
            this.storeID = storeAbstractID;
        }
    }
}
