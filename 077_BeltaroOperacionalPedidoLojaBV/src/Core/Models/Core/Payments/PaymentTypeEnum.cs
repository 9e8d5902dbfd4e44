/*
 * Payment kinds numbered from 1, so a default zero matches no member.
 */
namespace Core.Models.Core.Payments;

public enum PaymentTypeEnum
{
    CreditCard = 1,

    DebitCard = 2,

    PaymentSlip = 3
}
