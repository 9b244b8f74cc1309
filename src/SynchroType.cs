/*
 * Sync kinds numbered in separate hundreds; explicit values keep existing numbers fixed when
 * members are added.
 */
namespace solneVik.Synchronization.Core;

public enum SynchroType
{
    ErsContact = 0,
    ErsEventManagement = 1,
    ErsAbstract = 2,
    RegisterAgency = 100,
    RegisterUser = 101,
    RegisterRegistration = 102,
    RegisterProgramme = 103,
    RegisterCreditCollection = 104,
    RegisterSupport = 105,
    RegisterAbstracts = 106,
    MyKEY4CreditCollection = 200,
}
