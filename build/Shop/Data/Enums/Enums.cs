namespace Data.Enums
{
    // The views compare these by name (ToString()), and MoneyHistory's type filter sends 1-7.
    public enum PaymentType { Cash, Cashless, Mixed }

    public enum MoneyOperationType { SupplierRepayment = 1, Encashment, Booking, Sale, Expense, Transfer, Replenishment }

    public enum SaleType { Sale, SaleFromStock, DefferedSale, DefferedSaleFromStock, Booking }

    // The account selects send 1 (card holder), 2 (bank account) and 3 (shop cash desk).
    public enum MoneyWorkerType { CardHolder = 1, BankAccount = 2, ShopCashDesk = 3 }
}
