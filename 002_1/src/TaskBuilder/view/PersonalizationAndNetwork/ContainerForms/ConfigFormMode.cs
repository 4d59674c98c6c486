/*
 * Two configuration form modes: cfmNetwork (0) and cfmPrinters (1).
 */
namespace TaskBuilder.view.PersonalizationAndNetwork.ContainerForms
{
    public enum ConfigFormMode
    {
        cfmNetwork,
        cfmPrinters
    }
}
