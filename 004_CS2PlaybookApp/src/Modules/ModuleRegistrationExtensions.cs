/*
 * Registers workspace modules with the dependency injection container and installs the WPF
 * templates that map each view model to its view. Each registration adds a singleton view model
 * and a WorkspaceModule descriptor. The descriptors are later passed to InstallViewTemplates.
 */
using CS2Playbook.App.Localization;
using CS2Playbook.App.Themes;
using Microsoft.Extensions.DependencyInjection;
using System.Windows;

namespace CS2Playbook.App.Modules;

public static class ModuleRegistrationExtensions
{
    public static IServiceCollection AddWorkspaceModule<TViewModel, TView>(
        this IServiceCollection services,
        string key,
        string titleKey,
        AppIcon icon,
        int order,
        bool advanced = false,
        NavGroup group = NavGroup.None)
        where TViewModel : class, IWorkspaceViewModel
        where TView : FrameworkElement, new()
    {
        // The descriptor is registered as an instance, so resolving IEnumerable<WorkspaceModule>
        // yields one entry per call. The advanced flag becomes the module's IsAlpha.
        services.AddSingleton<TViewModel>();
        services.AddSingleton(new WorkspaceModule(key, titleKey, icon, order, typeof(TViewModel), typeof(TView), advanced, group));
        return services;
    }

    public static void InstallViewTemplates(this ResourceDictionary resources, IEnumerable<WorkspaceModule> modules)
    {
        ArgumentNullException.ThrowIfNull(resources);
        ArgumentNullException.ThrowIfNull(modules);

        foreach (WorkspaceModule module in modules)
        {
            // The template has a DataTemplateKey but no x:Key, so it applies implicitly wherever
            // an instance of the view model type is shown as content.
            var template = new DataTemplate(module.ViewModelType)
            {
                VisualTree = new FrameworkElementFactory(module.ViewType)
            };

            template.Seal();
            // Add throws if two modules share the same view model type.
            resources.Add(new DataTemplateKey(module.ViewModelType), template);
        }
    }
}
