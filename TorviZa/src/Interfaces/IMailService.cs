/*
 * Declares two mail senders: one takes a pack name and three int prices, the other a licence.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IMailService
{
    void SendMail(string packAdded, int oldPrice, int packPrice, int newPrice);
    void SendMailPack(LicenceModel licence, int oldPrice);
}
