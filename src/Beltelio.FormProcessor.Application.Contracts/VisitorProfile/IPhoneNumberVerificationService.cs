/*
 * Declares code and OTP send-and-verify pairs for a visitor's phone number; unlike the email
 * contract, sending also returns a bool.
 */
using System.Threading.Tasks;
using System;

namespace Beltelio.FormProcessor.VisitorProfile;

public interface IPhoneNumberVerificationService
{
        Task<bool> SendCodeAsync(Guid visitorId, string phoneNumber);
        Task<bool> VerifyCodeAsync(Guid visitorId, string code);

        Task<bool> SendOtpAsync(Guid visitorId, string phoneNumber);
        Task<bool> VerifyOtpAsync(Guid visitorId, string code);
}
