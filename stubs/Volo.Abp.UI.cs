// Stand-in for the package Volo.Abp.UI, which the package registry here does not serve.
using Volo.Abp.Localization;

namespace Localization.Resources.AbpUi;

[LocalizationResourceName("AbpUi")]
public class AbpUiResource
{
}
