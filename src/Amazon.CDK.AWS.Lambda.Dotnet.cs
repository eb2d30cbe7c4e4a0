/*
 * Declares the .NET side of a jsii-bound construct library for building a .NET Lambda function:
 * option and property classes, the interfaces they implement, and a DotNetFunction construct.
 * Callers fill a DotNetFunctionProps, optionally with a BundlingOptions whose CommandHooks
 * supplies extra commands, and pass it to the DotNetFunction constructor. That constructor packs
 * scope, id and props into DeputyProps and hands them to the base Function. Each Jsii attribute
 * ties a member to a JavaScript type name and a JSON type description. The nested _Proxy classes
 * let an object that exists only on the jsii side be used through the .NET interfaces.
 */
using System;
using System.Collections.Generic;
using Amazon.JSII.Runtime.Deputy;
using AWS = Amazon.CDK.AWS;

namespace Amazon.CDK.AWS.Lambda.Dotnet
{
    /// <summary>
    /// Options for bundling.
    /// </summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-lambda-dotnet.BundlingOptions")]
    public class BundlingOptions : IBundlingOptions
    {
        /// <summary>
        /// Every property of this class is optional. A null value means the option was not given,
        /// and an unset auto-property starts as null, so a fresh instance carries no options at
        /// all.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "assetHash", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string AssetHash
        {
            get;
            set;
        }

        /// <summary>
        /// The enum is nullable so that "not set" stays distinct from every AssetHashType member; a
        /// non-nullable enum would default to its zero member and silently select it.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "assetHashType", typeJson: "{\"fqn\":\"aws-cdk-lib.AssetHashType\"}", isOptional: true)]
        public Amazon.CDK.AssetHashType? AssetHashType
        {
            get;
            set;
        }

        /// <summary>
        /// Takes any ICommandHooks implementation: a .NET object or an ICommandHooks._Proxy. Its
        /// BeforeBundling and AfterBundling methods return arrays of command strings.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "commandHooks", typeJson: "{\"fqn\":\"@aws-cdk/aws-lambda-dotnet.ICommandHooks\"}", isOptional: true)]
        public ICommandHooks CommandHooks
        {
            get;
            set;
        }

        /// <summary>
        /// Declared as a DockerImage class reference, not an interface, so only DockerImage
        /// instances are accepted.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "dockerImage", typeJson: "{\"fqn\":\"aws-cdk-lib.DockerImage\"}", isOptional: true)]
        public Amazon.CDK.DockerImage DockerImage
        {
            get;
            set;
        }

        /// <summary>
        /// The typeJson describes a map whose keys and values are both string primitives, matching
        /// IDictionary&lt;string, string&gt;; null here is distinct from an empty dictionary.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "environment", typeJson: "{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"map\"}}", isOptional: true)]
        public IDictionary<string, string> Environment
        {
            get;
            set;
        }

        /// <summary>
        /// Tri-state: null leaves the choice unset, while true and false both count as explicitly
        /// given.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "forcedDockerBundling", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? ForcedDockerBundling
        {
            get;
            set;
        }

        /// <summary>
        /// Maps to a jsii array of string primitives; each element is one string entry, and the
        /// array's order is kept as given.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "msbuildParameters", typeJson: "{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"array\"}}", isOptional: true)]
        public string[] MsbuildParameters
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A Lambda function running .NET.
    /// </summary>
    [JsiiClass(nativeType: typeof(DotNetFunction), fullyQualifiedName: "@aws-cdk/aws-lambda-dotnet.DotNetFunction", parametersJson: "[{\"name\":\"scope\",\"type\":{\"fqn\":\"constructs.Construct\"}},{\"name\":\"id\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"props\",\"type\":{\"fqn\":\"@aws-cdk/aws-lambda-dotnet.DotNetFunctionProps\"}}]")]
    public class DotNetFunction : Amazon.CDK.AWS.Lambda.Function
    {
        /// <summary>
        /// Whatever the caller passes becomes the jsii-side constructor arguments; this body adds
        /// no checks, so a null or incomplete props object goes straight to the base Function.
        /// </summary>
        public DotNetFunction(Constructs.Construct scope, string id, IDotNetFunctionProps props): base(_MakeDeputyProps(scope, id, props))
        {
        }

        /// <summary>
        /// The arguments are packed in a static helper because a base-constructor initializer can
        /// only use an expression, and no instance state exists yet at that point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static Amazon.JSII.Runtime.Deputy.DeputyBase.DeputyProps _MakeDeputyProps(Constructs.Construct scope, string id, IDotNetFunctionProps props)
        {
            // The array order must stay scope, id, props to match the parameter order declared in
            // the class's parametersJson; swapping entries would pass values to the wrong
            // parameters.
            return new Amazon.JSII.Runtime.Deputy.DeputyBase.DeputyProps(new object[]{scope, id, props});
        }

        /// <summary>
        /// Wraps an object that already exists on the jsii side, identified by the ByRefValue,
        /// instead of creating a new one. EditorBrowsable Never hides it from code completion,
        /// while subclasses can still call it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected DotNetFunction(Amazon.JSII.Runtime.Deputy.ByRefValue reference): base(reference)
        {
        }

        /// <summary>
        /// Lets subclasses pass their own DeputyProps straight to Function, so they can build a
        /// function with a different argument list than the public constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected DotNetFunction(Amazon.JSII.Runtime.Deputy.DeputyBase.DeputyProps props): base(props)
        {
        }
    }

    /// <summary>
    /// Properties for a DotNetFunction.
    /// </summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-lambda-dotnet.DotNetFunctionProps")]
    public class DotNetFunctionProps : IDotNetFunctionProps, AWS::Lambda.IFunctionOptions, AWS::Lambda.IEventInvokeConfigOptions
    {
        /// <summary>
        /// The only property without JsiiOptional, so it is required; no default is set here and it
        /// starts as null until assigned.
        /// </summary>
        [JsiiProperty(name: "projectDir", typeJson: "{\"primitive\":\"string\"}")]
        public string ProjectDir
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as IBundlingOptions, so a BundlingOptions instance, an IBundlingOptions._Proxy, or
        /// any other implementation can be assigned.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "bundling", typeJson: "{\"fqn\":\"@aws-cdk/aws-lambda-dotnet.BundlingOptions\"}", isOptional: true)]
        public IBundlingOptions Bundling
        {
            get;
            set;
        }

        /// <summary>
        /// A null Handler leaves the value unset here; nothing in this class chooses one.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "handler", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Handler
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a Runtime object; nothing here checks which runtime is assigned.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "runtime", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.Runtime\"}", isOptional: true)]
        public AWS::Lambda.Runtime Runtime
        {
            get;
            set;
        }

        /// <summary>
        /// SolutionDir is an optional directory string next to the required ProjectDir; this class
        /// does not check that it exists.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "solutionDir", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string SolutionDir
        {
            get;
            set;
        }

        /// <summary>
        /// The properties from here through VpcSubnets are the general function options this class
        /// implements through IFunctionOptions; all are optional and default to null.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "adotInstrumentation", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.AdotInstrumentationConfig\"}", isOptional: true)]
        public AWS::Lambda.IAdotInstrumentationConfig AdotInstrumentation
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "allowAllOutbound", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? AllowAllOutbound
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "allowPublicSubnet", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? AllowPublicSubnet
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "architecture", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.Architecture\"}", isOptional: true)]
        public AWS::Lambda.Architecture Architecture
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "codeSigningConfig", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.ICodeSigningConfig\"}", isOptional: true)]
        public AWS::Lambda.ICodeSigningConfig CodeSigningConfig
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "currentVersionOptions", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.VersionOptions\"}", isOptional: true)]
        public AWS::Lambda.IVersionOptions CurrentVersionOptions
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "deadLetterQueue", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_sqs.IQueue\"}", isOptional: true)]
        public AWS::SQS.IQueue DeadLetterQueue
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "deadLetterQueueEnabled", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? DeadLetterQueueEnabled
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "deadLetterTopic", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_sns.ITopic\"}", isOptional: true)]
        public AWS::SNS.ITopic DeadLetterTopic
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "description", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Description
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "environment", typeJson: "{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"map\"}}", isOptional: true)]
        public IDictionary<string, string> Environment
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "environmentEncryption", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_kms.IKey\"}", isOptional: true)]
        public AWS::KMS.IKey EnvironmentEncryption
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "ephemeralStorageSize", typeJson: "{\"fqn\":\"aws-cdk-lib.Size\"}", isOptional: true)]
        public Amazon.CDK.Size EphemeralStorageSize
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "events", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"aws-cdk-lib.aws_lambda.IEventSource\"},\"kind\":\"array\"}}", isOptional: true)]
        public AWS::Lambda.IEventSource[] Events
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "filesystem", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.FileSystem\"}", isOptional: true)]
        public AWS::Lambda.FileSystem Filesystem
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "functionName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string FunctionName
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "initialPolicy", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"aws-cdk-lib.aws_iam.PolicyStatement\"},\"kind\":\"array\"}}", isOptional: true)]
        public AWS::IAM.PolicyStatement[] InitialPolicy
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "insightsVersion", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.LambdaInsightsVersion\"}", isOptional: true)]
        public AWS::Lambda.LambdaInsightsVersion InsightsVersion
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "layers", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"aws-cdk-lib.aws_lambda.ILayerVersion\"},\"kind\":\"array\"}}", isOptional: true)]
        public AWS::Lambda.ILayerVersion[] Layers
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable enum for the same reason as AssetHashType: null means unset, not the enum's
        /// first member.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "logRetention", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_logs.RetentionDays\"}", isOptional: true)]
        public AWS::Logs.RetentionDays? LogRetention
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "logRetentionRetryOptions", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.LogRetentionRetryOptions\"}", isOptional: true)]
        public AWS::Lambda.ILogRetentionRetryOptions LogRetentionRetryOptions
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "logRetentionRole", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_iam.IRole\"}", isOptional: true)]
        public AWS::IAM.IRole LogRetentionRole
        {
            get;
            set;
        }

        /// <summary>
        /// A jsii number primitive maps to double?, so fractional values are accepted here; nothing
        /// in this class checks the range.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "memorySize", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
        public double? MemorySize
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "profiling", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Profiling
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "profilingGroup", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_codeguruprofiler.IProfilingGroup\"}", isOptional: true)]
        public AWS::CodeGuruProfiler.IProfilingGroup ProfilingGroup
        {
            get;
            set;
        }

        /// <summary>
        /// Also a jsii number carried as double?; null and 0 are different values, since 0 is an
        /// explicit setting.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "reservedConcurrentExecutions", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
        public double? ReservedConcurrentExecutions
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "role", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_iam.IRole\"}", isOptional: true)]
        public AWS::IAM.IRole Role
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "runtimeManagementMode", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.RuntimeManagementMode\"}", isOptional: true)]
        public AWS::Lambda.RuntimeManagementMode RuntimeManagementMode
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "securityGroups", typeJson: "{\"collection\":{\"elementtype\":{\"fqn\":\"aws-cdk-lib.aws_ec2.ISecurityGroup\"},\"kind\":\"array\"}}", isOptional: true)]
        public AWS::EC2.ISecurityGroup[] SecurityGroups
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "timeout", typeJson: "{\"fqn\":\"aws-cdk-lib.Duration\"}", isOptional: true)]
        public Amazon.CDK.Duration Timeout
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable so that leaving tracing unset does not pick the enum's zero member.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "tracing", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.Tracing\"}", isOptional: true)]
        public AWS::Lambda.Tracing? Tracing
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "vpc", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_ec2.IVpc\"}", isOptional: true)]
        public AWS::EC2.IVpc Vpc
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "vpcSubnets", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_ec2.SubnetSelection\"}", isOptional: true)]
        public AWS::EC2.ISubnetSelection VpcSubnets
        {
            get;
            set;
        }

        /// <summary>
        /// The final four properties, MaxEventAge through RetryAttempts, have the names of the
        /// event-invoke configuration options from IEventInvokeConfigOptions, the second options
        /// interface this class lists.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "maxEventAge", typeJson: "{\"fqn\":\"aws-cdk-lib.Duration\"}", isOptional: true)]
        public Amazon.CDK.Duration MaxEventAge
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "onFailure", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.IDestination\"}", isOptional: true)]
        public AWS::Lambda.IDestination OnFailure
        {
            get;
            set;
        }

        [JsiiOptional]
        [JsiiProperty(name: "onSuccess", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.IDestination\"}", isOptional: true)]
        public AWS::Lambda.IDestination OnSuccess
        {
            get;
            set;
        }

        /// <summary>
        /// Another jsii number mapped to double?; a value such as 2.5 passes through unchanged,
        /// because no rounding or validation happens here.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "retryAttempts", typeJson: "{\"primitive\":\"number\"}", isOptional: true)]
        public double? RetryAttempts
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The interface carries the same fullyQualifiedName as the BundlingOptions class, so both bind
    /// to one jsii type. The class is the by-value form; this interface is what consumers accept.
    /// </summary>
    [JsiiInterface(nativeType: typeof(IBundlingOptions), fullyQualifiedName: "@aws-cdk/aws-lambda-dotnet.BundlingOptions")]
    public interface IBundlingOptions
    {
        /// <summary>
        /// Each member has a default implementation returning null, so an implementer declares only
        /// the options it sets; reading an omitted one through the interface yields null.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "assetHash", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public virtual string AssetHash
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "assetHashType", typeJson: "{\"fqn\":\"aws-cdk-lib.AssetHashType\"}", isOptional: true)]
        public virtual Amazon.CDK.AssetHashType? AssetHashType
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "commandHooks", typeJson: "{\"fqn\":\"@aws-cdk/aws-lambda-dotnet.ICommandHooks\"}", isOptional: true)]
        public virtual ICommandHooks CommandHooks
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "dockerImage", typeJson: "{\"fqn\":\"aws-cdk-lib.DockerImage\"}", isOptional: true)]
        public virtual Amazon.CDK.DockerImage DockerImage
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "environment", typeJson: "{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"map\"}}", isOptional: true)]
        public virtual IDictionary<string, string> Environment
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "forcedDockerBundling", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public virtual bool? ForcedDockerBundling
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "msbuildParameters", typeJson: "{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"array\"}}", isOptional: true)]
        public virtual string[] MsbuildParameters
        {
            get => null;
        }

        /// <summary>
        /// Stands in for an IBundlingOptions object that lives on the jsii side. Reading any of its
        /// properties fetches the current value from that object instead of holding a .NET copy.
        /// </summary>
        [JsiiTypeProxy(nativeType: typeof(IBundlingOptions), fullyQualifiedName: "@aws-cdk/aws-lambda-dotnet.BundlingOptions")]
        internal sealed class _Proxy : Amazon.JSII.Runtime.Deputy.DeputyBase, IBundlingOptions
        {
            /// <summary>
            /// Private, so ordinary code outside this class cannot build a proxy; it is created
            /// from a ByRefValue reference.
            /// </summary>
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            [JsiiOptional]
            [JsiiProperty(name: "assetHash", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
            public string AssetHash
            {
                // Each getter asks the referenced jsii object for the value of the matching
                // property and converts it to the requested .NET type; a missing value comes back
                // as null.
                get => GetInstanceProperty<string>();
            }

            [JsiiOptional]
            [JsiiProperty(name: "assetHashType", typeJson: "{\"fqn\":\"aws-cdk-lib.AssetHashType\"}", isOptional: true)]
            public Amazon.CDK.AssetHashType? AssetHashType
            {
                // The type argument is the nullable enum, so an unset value on the jsii side is
                // returned as null rather than a default member.
                get => GetInstanceProperty<Amazon.CDK.AssetHashType?>();
            }

            [JsiiOptional]
            [JsiiProperty(name: "commandHooks", typeJson: "{\"fqn\":\"@aws-cdk/aws-lambda-dotnet.ICommandHooks\"}", isOptional: true)]
            public ICommandHooks CommandHooks
            {
                get => GetInstanceProperty<ICommandHooks>();
            }

            [JsiiOptional]
            [JsiiProperty(name: "dockerImage", typeJson: "{\"fqn\":\"aws-cdk-lib.DockerImage\"}", isOptional: true)]
            public Amazon.CDK.DockerImage DockerImage
            {
                get => GetInstanceProperty<Amazon.CDK.DockerImage>();
            }

            [JsiiOptional]
            [JsiiProperty(name: "environment", typeJson: "{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"map\"}}", isOptional: true)]
            public IDictionary<string, string> Environment
            {
                get => GetInstanceProperty<IDictionary<string, string>>();
            }

            [JsiiOptional]
            [JsiiProperty(name: "forcedDockerBundling", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
            public bool? ForcedDockerBundling
            {
                get => GetInstanceProperty<bool?>();
            }

            [JsiiOptional]
            [JsiiProperty(name: "msbuildParameters", typeJson: "{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"array\"}}", isOptional: true)]
            public string[] MsbuildParameters
            {
                // The array is read from the jsii object on each access; changing the returned
                // array does not assign a new value to that object.
                get => GetInstanceProperty<string[]>();
            }
        }
    }

    /// <summary>
    /// Commands to run before and after the .NET project is published.
    /// </summary>
    [JsiiInterface(nativeType: typeof(ICommandHooks), fullyQualifiedName: "@aws-cdk/aws-lambda-dotnet.ICommandHooks")]
    public interface ICommandHooks
    {
        /// <summary>
        /// Gets the output directory as well as the input directory, so the returned commands can
        /// act on what bundling produced. The string array has one command per element.
        /// </summary>
        [JsiiMethod(name: "afterBundling", returnsJson: "{\"type\":{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"array\"}}}", parametersJson: "[{\"name\":\"inputDir\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"outputDir\",\"type\":{\"primitive\":\"string\"}}]")]
        string[] AfterBundling(string inputDir, string outputDir);

        /// <summary>
        /// Same signature as AfterBundling; the two differ only in when the summary says their
        /// commands run relative to publishing.
        /// </summary>
        [JsiiMethod(name: "beforeBundling", returnsJson: "{\"type\":{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"array\"}}}", parametersJson: "[{\"name\":\"inputDir\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"outputDir\",\"type\":{\"primitive\":\"string\"}}]")]
        string[] BeforeBundling(string inputDir, string outputDir);

        /// <summary>
        /// Lets .NET code call hook methods on an ICommandHooks object that lives on the jsii side;
        /// each call is sent to that object.
        /// </summary>
        [JsiiTypeProxy(nativeType: typeof(ICommandHooks), fullyQualifiedName: "@aws-cdk/aws-lambda-dotnet.ICommandHooks")]
        internal sealed class _Proxy : Amazon.JSII.Runtime.Deputy.DeputyBase, ICommandHooks
        {
            private _Proxy(ByRefValue reference): base(reference)
            {
            }

            [JsiiMethod(name: "afterBundling", returnsJson: "{\"type\":{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"array\"}}}", parametersJson: "[{\"name\":\"inputDir\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"outputDir\",\"type\":{\"primitive\":\"string\"}}]")]
            public string[] AfterBundling(string inputDir, string outputDir)
            {
                // The Type array lists the parameter types in the same order as the argument
                // array, and both must follow the inputDir, outputDir order in parametersJson.
                return InvokeInstanceMethod<string[]>(new System.Type[]{typeof(string), typeof(string)}, new object[]{inputDir, outputDir});
            }

            [JsiiMethod(name: "beforeBundling", returnsJson: "{\"type\":{\"collection\":{\"elementtype\":{\"primitive\":\"string\"},\"kind\":\"array\"}}}", parametersJson: "[{\"name\":\"inputDir\",\"type\":{\"primitive\":\"string\"}},{\"name\":\"outputDir\",\"type\":{\"primitive\":\"string\"}}]")]
            public string[] BeforeBundling(string inputDir, string outputDir)
            {
                // Built the same way as AfterBundling; only the method this proxy member stands
                // for differs.
                return InvokeInstanceMethod<string[]>(new System.Type[]{typeof(string), typeof(string)}, new object[]{inputDir, outputDir});
            }
        }
    }

    /// <summary>
    /// Properties for a DotNetFunction.
    /// </summary>
    [JsiiInterface(nativeType: typeof(IDotNetFunctionProps), fullyQualifiedName: "@aws-cdk/aws-lambda-dotnet.DotNetFunctionProps")]
    public interface IDotNetFunctionProps : AWS::Lambda.IFunctionOptions
    {
        /// <summary>
        /// No default body and no JsiiOptional, so every implementer must supply ProjectDir, unlike
        /// the other members of this interface.
        /// </summary>
        [JsiiProperty(name: "projectDir", typeJson: "{\"primitive\":\"string\"}")]
        string ProjectDir
        {
            get;
        }

        /// <summary>
        /// Like IBundlingOptions, these defaults return null, so an implementation only needs
        /// ProjectDir plus the options it chooses to set.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "bundling", typeJson: "{\"fqn\":\"@aws-cdk/aws-lambda-dotnet.BundlingOptions\"}", isOptional: true)]
        public virtual IBundlingOptions Bundling
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "handler", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public virtual string Handler
        {
            get => null;
        }

        /// <summary>
        /// Returns null unless an implementation overrides it; the interface itself does not choose
        /// a runtime.
        /// </summary>
        [JsiiOptional]
        [JsiiProperty(name: "runtime", typeJson: "{\"fqn\":\"aws-cdk-lib.aws_lambda.Runtime\"}", isOptional: true)]
        public virtual AWS::Lambda.Runtime Runtime
        {
            get => null;
        }

        [JsiiOptional]
        [JsiiProperty(name: "solutionDir", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public virtual string SolutionDir
        {
            get => null;
        }
    }
}
