/*
 * Defines transaction categories; projectfee is the only value and is numbered 0.
 */
namespace QuasaLia.WAModel.Users
{
    public enum UserTransactionCategory
    {
        projectfee
    }
}
