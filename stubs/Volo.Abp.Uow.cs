// Stand-in for the package Volo.Abp.Uow, which the package registry here does not serve.
namespace Volo.Abp.Uow;

public enum UnitOfWorkTransactionBehavior
{
    Auto,
    Enabled,
    Disabled
}

public class AbpUnitOfWorkDefaultOptions
{
    public UnitOfWorkTransactionBehavior TransactionBehavior { get; set; }
}
