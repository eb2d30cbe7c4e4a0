/*
 * Tests of DotNetFunction: each test copies the sample project, adds the function to a new stack
 * whose app writes to its own temporary folder, and then checks the synthesized template or the
 * files that bundling left there. The static constructor points CDK_DOCKER at a stub before the
 * class is first used. Hooks records the folders that bundling passes to it and adds a shell
 * command afterwards. This lets tests see where the publish ran and whether the bundling
 * environment reached it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Amazon.CDK;
using BundlingOptions = Amazon.CDK.AWS.Lambda.Dotnet.BundlingOptions;
using Amazon.CDK.Assertions;
using Amazon.CDK.AWS.Lambda.Dotnet;
using Amazon.JSII.Runtime.Deputy;
using Xunit;
using Lambda = Amazon.CDK.AWS.Lambda;

public class DotNetFunctionTests
{
    /// <summary>
    /// Four levels above the test binaries' folder; the code expects example/HelloLambda and
    /// stubs/docker below it.
    /// </summary>
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));

    static DotNetFunctionTests()
    {
        // The jsii runtime's node process inherits this when it starts, and the host library runs it for docker.
        System.Environment.SetEnvironmentVariable("CDK_DOCKER", Path.Combine(Root, "stubs/docker"));
    }

    // A copy of the sample function, in a new temporary folder unless a folder is given.
    static string CopySample(string dir = null)
    {
        // The project always sits in a HelloLambda subfolder, so its parent can serve as a
        // solution folder.
        var project = Path.Combine(dir ?? Directory.CreateTempSubdirectory().FullName, "HelloLambda");
        Directory.CreateDirectory(project);
        // Only top-level files are copied; subfolders of the sample are left out.
        foreach (var file in Directory.GetFiles(Path.Combine(Root, "example/HelloLambda")))
            File.Copy(file, Path.Combine(project, Path.GetFileName(file)));
        return project;
    }

    static (App, Stack) NewStack()
    {
        // Each app gets its own fresh output folder, so AssetFile searches only this test's
        // assets.
        var app = new App(new AppProps { Outdir = Directory.CreateTempSubdirectory().FullName });
        return (app, new Stack(app, "Stack"));
    }

    /// <summary>
    /// Fails unless exactly one file matches anywhere under the output folder, and returns that
    /// file's path.
    /// </summary>
    static string AssetFile(App app, string name) =>
        Assert.Single(Directory.GetFiles(app.Outdir, name, SearchOption.AllDirectories));

    class Hooks : DeputyBase, ICommandHooks
    {
        /// <summary>
        /// Left null until BeforeBundling runs.
        /// </summary>
        public string InputDir, OutputDir;

        /// <summary>
        /// Only records the folders it is given and adds no commands.
        /// </summary>
        public string[] BeforeBundling(string inputDir, string outputDir)
        {
            (InputDir, OutputDir) = (inputDir, outputDir);
            return new string[0];
        }

        /// <summary>
        /// The variable is expanded by the bundling shell, so the file holds whatever value the
        /// bundling environment supplied.
        /// </summary>
        public string[] AfterBundling(string inputDir, string outputDir) =>
            new[] { $"echo \"$GREETING\" > \"{outputDir}/greeting.txt\"" };
    }

    [Fact]
    public void SynthesizesFunctionWithPublishedAsset()
    {
        var (app, stack) = NewStack();
        // A path relative to the current folder, as an app gives it.
        var project = CopySample(Path.GetRandomFileName());
        new DotNetFunction(stack, "Fn", new DotNetFunctionProps { ProjectDir = project, MemorySize = 512 });

        // With no Runtime given, the template shows dotnet8, and the handler is the project's
        // assembly name.
        Template.FromStack(stack).HasResourceProperties("AWS::Lambda::Function", new Dictionary<string, object>
        {
            ["Runtime"] = "dotnet8",
            ["Handler"] = "HelloLambda",
            ["MemorySize"] = 512,
        });
        AssetFile(app, "HelloLambda.dll");
        // No runtime library in the asset shows that, for dotnet8, the publish relies on the
        // installed framework.
        Assert.Empty(Directory.GetFiles(app.Outdir, "System.Private.CoreLib.dll", SearchOption.AllDirectories));
    }

    [Fact]
    public void PublishesSelfContainedOutsideTheDotNetFamily()
    {
        var (app, stack) = NewStack();
        // A runtime outside the dotnet family makes the publish self-contained, so the runtime
        // library lands in the asset.
        new DotNetFunction(stack, "Fn", new DotNetFunctionProps { ProjectDir = CopySample(), Runtime = Lambda.Runtime.PROVIDED_AL2023 });

        AssetFile(app, "System.Private.CoreLib.dll");
    }

    [Fact]
    public void BundlingOptionsReachThePublish()
    {
        var project = CopySample();
        // The copy's parent folder is used as the solution folder, and the hooks should receive it
        // as their input folder.
        var solution = Path.GetDirectoryName(project);
        var hooks = new Hooks();
        var (app, stack) = NewStack();
        new DotNetFunction(stack, "Fn", new DotNetFunctionProps
        {
            ProjectDir = project,
            SolutionDir = solution,
            Bundling = new BundlingOptions
            {
                MsbuildParameters = new[] { "-p:AssemblyName=Renamed" },
                Environment = new Dictionary<string, string> { ["GREETING"] = "hello" },
                CommandHooks = hooks,
            },
        });

        // The msbuild parameter renames the published assembly.
        AssetFile(app, "Renamed.dll");
        Assert.Equal("hello", File.ReadAllText(AssetFile(app, "greeting.txt")).Trim());
        Assert.Equal(solution, hooks.InputDir);
        // The local output folder lies somewhere under the app's output folder.
        Assert.StartsWith(app.Outdir, hooks.OutputDir);
    }

    [Fact]
    public void DockerBundlingPublishesInTheContainerFolders()
    {
        var hooks = new Hooks();
        var (app, stack) = NewStack();
        new DotNetFunction(stack, "Fn", new DotNetFunctionProps
        {
            ProjectDir = CopySample(),
            Architecture = Lambda.Architecture.ARM_64,
            Bundling = new BundlingOptions
            {
                ForcedDockerBundling = true,
                DockerImage = DockerImage.FromRegistry("public.ecr.aws/sam/build-dotnet8"),
                CommandHooks = hooks,
            },
        });

        AssetFile(app, "HelloLambda.dll");
        // The ARM_64 architecture shows up as the linux-arm64 target recorded in the deps file.
        Assert.Contains("linux-arm64", File.ReadAllText(AssetFile(app, "HelloLambda.deps.json")));
        // Inside the container, the hooks receive the container's mount paths instead of local
        // folders.
        Assert.Equal(("/asset-input", "/asset-output"), (hooks.InputDir, hooks.OutputDir));
    }

    [Fact]
    public void RefusesWhatItCannotBuild()
    {
        var (_, stack) = NewStack();
        // With no ProjectDir, the error names the missing property.
        Assert.Contains("projectDir", Assert.ThrowsAny<Exception>(() => new DotNetFunction(stack, "NoDir", new DotNetFunctionProps())).Message);

        var empty = Directory.CreateTempSubdirectory().FullName;
        // A folder with no project file is refused, and the error names that folder.
        var error = Assert.ThrowsAny<Exception>(() => new DotNetFunction(stack, "NoProject", new DotNetFunctionProps { ProjectDir = empty }));
        Assert.Contains(empty, error.Message);

        var broken = CopySample();
        // A file that won't compile makes the publish fail, and the error names the project
        // folder.
        File.WriteAllText(Path.Combine(broken, "Broken.cs"), "this is not C#");
        Assert.Contains(broken, Assert.ThrowsAny<Exception>(() => new DotNetFunction(stack, "Broken", new DotNetFunctionProps { ProjectDir = broken })).Message);
    }
}
