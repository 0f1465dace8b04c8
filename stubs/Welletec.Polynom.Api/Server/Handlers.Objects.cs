// Stand-in for the PLM server's client API: what session objects, concepts, trees, property
// definitions and values, asynchronous operations, transactions and the event log do (see
// StorageObjects, ValueStore and Operations for the state behind them).
namespace Welletec.Polynom.Api.Server;

internal static partial class Handlers
{
    private static void Objects()
    {
        SessionObjects();
        Concepts();
        PropertyDefinitions();
        OperationsAndTransactions();
        EventLog();
    }

    private static StorageData Storage(Entity self) => StorageObjects.StorageOf(self);

    private static void SessionObjects()
    {
        (string Getter, string Section, Type Item)[] lists =
        [
            (nameof(ISessionObjects.AllConcepts), "Concepts", typeof(IConcept)),
            (nameof(ISessionObjects.RootConcepts), "RootConcepts", typeof(IConcept)),
            (nameof(ISessionObjects.AllPropDefGroups), "PropDefGroups", typeof(IPropDefGroup)),
            (nameof(ISessionObjects.AllPropertyDefinitions), "PropertyDefinitions", typeof(IPropertyDefinition)),
        ];
        foreach (var (getter, section, item) in lists)
            Entity.On<ISessionObjects>("get_" + getter, (objects, _) => Storage(objects).Section(section, item));
        // The storage's one property-definition catalog and one event log.
        foreach (var (getter, api) in new[] { (nameof(ISessionObjects.PropDefCatalog), typeof(IPropDefCatalog)), (nameof(ISessionObjects.EventLogRoot), typeof(IEventLogRoot)) })
            Entity.On<ISessionObjects>("get_" + getter, (objects, _) =>
            {
                var storage = Entity.Of(Storage(objects).Api);
                lock (storage) return storage[getter] ??= StorageObjects.New<IApiObject>(Storage(objects), api: api);
            });
        Entity.On<ISessionObjects>(nameof(ISessionObjects.Get), (objects, args) => StorageObjects.Get(Storage(objects), Entity.Calling!.ReturnType, args[0]));
        Entity.On<ISessionObjects>(nameof(ISessionObjects.GetByCode), (objects, args) =>
            StorageObjects.Find(Storage(objects), Entity.Calling!.ReturnType, e => Equals(e["Code"], args[0])));
        Entity.On<ISessionObjects>(nameof(ISessionObjects.GetByUniqueId), (objects, args) =>
            StorageObjects.Find(Storage(objects), typeof(IApiObject), e => Equals(e["UniqueId"], args[0])));
        Entity.On<ISessionObjects>(nameof(ISessionObjects.Locate), (objects, args) =>
            StorageObjects.Locate(Storage(objects), (string?)args[0], args.Length > 1 ? (LocateOptions)args[1]! : LocateOptions.None));
        Entity.On<ISessionObjects>(nameof(ISessionObjects.LocateObjects), (objects, args) =>
            ((IEnumerable<string>)args[0]!).Select(l => StorageObjects.Locate(Storage(objects), l, args.Length > 1 ? (LocateOptions)args[1]! : LocateOptions.None)).ToList());
        Entity.On<ISessionObjects>(nameof(ISessionObjects.IsValidLocation), (_, args) => StorageObjects.IsLocation((string?)args[0]));
        Entity.On<ILocateableApiObject>(nameof(ILocateableApiObject.GetDefaultLocation), (self, _) => StorageObjects.Location(self));
        Entity.On<ISessionObjects>(nameof(ISessionObjects.Refresh), (_, _) => null);
        Entity.On<ISessionObjects>(nameof(ISessionObjects.CheckModified), (_, _) => false);
        Entity.On<ISessionObjects>(nameof(ISessionObjects.GetPropertyValues), (_, args) =>
            ValueStore.Pack((IEnumerable<IPropertyOwner>)args[0]!, (IEnumerable<IPropertyQualifier>)args[1]!));
    }

    private static void Concepts()
    {
        Entity.On<ISessionObjects>(nameof(ISessionObjects.CreateConcept), (objects, args) => StorageObjects.NewConcept(Storage(objects), (string)args[0]!,
            args.ElementAtOrDefault(1) as string, args.ElementAtOrDefault(2) as IConcept, args.ElementAtOrDefault(4) as Guid?));
        Entity.On<IConcept>(nameof(IConcept.CreateSubConcept), (concept, args) =>
            StorageObjects.NewConcept(Storage(concept), (string)args[0]!, args.ElementAtOrDefault(1) as string, (IConcept)(object)concept, args.ElementAtOrDefault(3) as Guid?));
        Entity.On<IConcept>(nameof(IConcept.DeleteWithSubConcepts), (concept, _) =>
        {
            StorageObjects.DeleteConcept((IConcept)(object)concept);
            return null;
        });
        Entity.On<ISessionObjects>(nameof(ISessionObjects.CreateConceptClassificationTree), (objects, args) =>
        {
            var roots = Storage(objects).Section("RootConcepts", typeof(IConcept));
            var tree = Trees.Create<IConceptClassificationTree>("Concepts", () => (IEnumerable<IApiObject>)roots, c => ((IConcept)c).SubConcepts, c => Entity.Of(c)["Name"] as string);
            Entity.Of(tree)["Options"] = args.Length > 0 ? args[0] : ConceptClassificationTreeOptions.None;
            return tree;
        });
        Entity.On<ITreeNode>("get_" + nameof(ITreeNode.Children), (node, _) => Trees.Children(node));

        // A contract's property source for a definition, and the concept's qualifier for it.
        Entity.On<IContract>(nameof(IContract.CreatePropertySource), (contract, args) =>
        {
            if (args[0] is not IPropertyDefinition definition) throw new NotSupportedException("The PLM API stand-in makes property sources from property definitions only.");
            if (contract.Get<IApiReadOnlyCollection<IPropertySource>>(nameof(IContract.AllPropertySources)).Any(s => s.Definition == definition))
                throw new ApiException($"The contract already has property '{definition.Name}'.");
            var storage = Storage(contract);
            var source = StorageObjects.New<IPropertySource>(storage, id: args.ElementAtOrDefault(1) as Guid?);
            Entity.Of(source)["Definition"] = definition;
            Entity.Of(source)["OwnerContract"] = contract;
            ((IApiCollection)contract.Get<IApiReadOnlyCollection<IPropertySource>>(nameof(IContract.AllPropertySources))).Add(source);
            if (contract is not IConcept concept) return source;
            ((IApiCollection)concept.PropertySources).Add(source);
            var qualifier = Entity.Of(StorageObjects.New<IConceptPropertySource>(storage));
            qualifier["Concept"] = concept;
            qualifier["Definition"] = definition;
            qualifier["DisplayName"] = definition.Name;
            qualifier["AbsoluteCode"] = $"{concept.Code}.{definition.Code}";
            ((IApiCollection)concept.ConceptPropertySources).Add(qualifier);
            return source;
        });
        Entity.On<IConcept>(nameof(IConcept.GetConceptPropertySource), (concept, args) =>
            concept.Get<IApiReadOnlyCollection<IConceptPropertySource>>(nameof(IConcept.ConceptPropertySources)).FirstOrDefault(q =>
                Entity.Of(q)["Definition"] is IPropertyDefinition d && args[0] switch
                {
                    IPropertyDefinition definition => d == definition,
                    IPropertySource source => d == source.Definition,
                    string code => d.Code == code,
                    _ => false,
                }));
    }

    private static void PropertyDefinitions()
    {
        Entity.On<IPropDefCatalog>(nameof(IPropDefCatalog.CreatePropDefGroup), (catalog, args) =>
        {
            var group = StorageObjects.New<IPropDefGroup>(Storage(catalog), "PropDefGroups", args[1] as Guid?);
            Entity.Of(group)["Name"] = args[0];
            return group;
        });
        // Create<Type>PropertyDefinition(name[, code, (measure entity,) description, (items,) id, storage type]).
        foreach (var method in typeof(IPropDefGroup).GetMethods().Where(m => m.Name.StartsWith("Create") && m.Name.EndsWith("PropertyDefinition")).DistinctBy(m => m.Name))
        {
            var type = Enum.Parse<PropertyType>(method.Name["Create".Length..^"PropertyDefinition".Length]);
            Entity.On<IPropDefGroup>(method.Name, (group, args) =>
            {
                var storage = Storage(group);
                var name = (string)args[0]!;
                var definition = Entity.Of(StorageObjects.New<IPropertyDefinition>(storage, "PropertyDefinitions", args.Length > 1 ? args[^2] as Guid? : null, Entity.Calling!.ReturnType));
                definition["Name"] = name;
                definition["Code"] = args.ElementAtOrDefault(1) as string ?? name;
                definition["Type"] = type;
                definition["OwnerGroup"] = group;
                definition["MeasureEntity"] = args.ElementAtOrDefault(2) as IMeasureEntity;
                ((IApiCollection)group.Get<IApiReadOnlyCollection<IPropertyDefinition>>(nameof(IPropDefGroup.PropertyDefinitions))).Add(definition);
                return definition;
            });
        }

        Entity.On<IDoublePropertyDefinition>(nameof(IDoublePropertyDefinition.CreateDoublePropertyValueData), (definition, args) => DoubleData(definition, args));
        Entity.On<IDoublePropertyDefinition>(nameof(IDoublePropertyDefinition.AssignDoublePropertyValue), (definition, args) =>
            ValueStore.Assign(Owner(args), args[1] as IContract, (IPropertyDefinition)(object)definition, args[2] as IDoublePropertyValueData ?? DoubleData(definition, args[2..])));
        Entity.On<IStringPropertyDefinition>(nameof(IStringPropertyDefinition.CreateStringPropertyValueData), (definition, args) =>
            new StringPropertyValueData((IPropertyDefinition)(object)definition, (string?)args[0]));
        Entity.On<IStringPropertyDefinition>(nameof(IStringPropertyDefinition.AssignStringPropertyValue), (definition, args) =>
            ValueStore.Assign(Owner(args), args[1] as IContract, (IPropertyDefinition)(object)definition,
                args[2] as IStringPropertyValueData ?? new StringPropertyValueData((IPropertyDefinition)(object)definition, (string?)args[2])));
        Entity.On<IPropertyDefinition>(nameof(IPropertyDefinition.AssignPropertyValue), (definition, args) =>
            ValueStore.Assign(args[0], args[1] as IContract, (IPropertyDefinition)(object)definition, args[2] as IPropertyValueData));
        Entity.On<IPropertyOwner>(nameof(IPropertyOwner.AssignPropertyValue), (owner, args) =>
            ValueStore.Assign(owner, args[1] as IContract, args[0] as IPropertyDefinition, args[2] as IPropertyValueData));
        Entity.On<IPropertyOwner>(nameof(IPropertyOwner.GetPropertyValue), (owner, args) => ValueStore.ByCode(owner, (string?)args[0]));
    }

    private static object? Owner(object?[] args) =>
        args[0] is IWideOperation ? throw new NotSupportedException("The PLM API stand-in does not queue values in wide operations.") : args[0];

    // (value, unit), (min, max, unit), (value, lower, upper, unit) or (mode, value, min, max, unit).
    private static DoublePropertyValueData DoubleData(Entity definition, object?[] args)
    {
        var d = args.Where(a => a is double).Cast<double>().ToArray();
        var unit = args[^1] as IMeasureUnit;
        var api = (IPropertyDefinition)(object)definition;
        return args[0] is DoublePropertyMode mode ? new(api, mode, d[0], d[1], d[2], 0, 0, unit) : d.Length switch
        {
            1 => new(api, DoublePropertyMode.Value, d[0], d[0], d[0], 0, 0, unit),
            2 => new(api, DoublePropertyMode.Range, 0, d[0], d[1], 0, 0, unit),
            _ => new(api, DoublePropertyMode.Tolerance, d[0], d[0] - d[1], d[0] + d[2], d[1], d[2], unit),
        };
    }

    private static void OperationsAndTransactions()
    {
        Entity.On<IAsyncOperation>(nameof(IAsyncOperation.Start), (operation, _) => { Operations.Start(operation); return null; });
        Entity.On<IAsyncOperation>(nameof(IAsyncOperation.Wait), (operation, _) => { Operations.Wait(operation); return null; });
        Entity.On<IAsyncOperation>(nameof(IAsyncOperation.Abort), (operation, _) => { Operations.Abort(operation); return null; });
        Entity.On<IAsyncOperation>(nameof(IAsyncOperation.RethrowException), (operation, _) => { Operations.Rethrow(operation); return null; });
        Entity.On<IAsyncOperation>("get_" + nameof(IAsyncOperation.IsRunning), (operation, _) => operation.Get<OperationState>(nameof(IAsyncOperation.OperationState)) == OperationState.Running);
        Entity.On<IAsyncOperation>("get_" + nameof(IAsyncOperation.IsDone), (operation, _) => operation.Get<OperationState>(nameof(IAsyncOperation.OperationState)) > OperationState.Running);

        // The full-text index: loading it indexes the names of the storage's objects.
        Entity.On<ISession>("get_" + nameof(ISession.FullTextIndex), (session, _) =>
        {
            lock (session) return session["FullTextIndex"] ??= StorageObjects.New<IFullTextIndex>(Storage(session));
        });
        Entity.On<ISession>(nameof(ISession.LoadFullTextIndexAsync), (session, _) =>
        {
            var index = Entity.Of(((ISession)(object)session).FullTextIndex);
            return Operations.Create<IFullTextIndex>((progress, abort) =>
            {
                var named = StorageObjects.All(Storage(session)).Where(e => e["Name"] is string).ToList();
                var names = new List<(string, IApiObject)>();
                foreach (var entity in named)
                {
                    abort.ThrowIfCancellationRequested();
                    names.Add(((string)entity["Name"]!, (IApiObject)(object)entity));
                    progress(names.Count * 100 / named.Count);
                }
                index["Names"] = names;
                return (IFullTextIndex)(object)index;
            });
        });
        Entity.On<IFullTextIndex>(nameof(IFullTextIndex.CheckIsLoaded), (index, _) => index["Names"] != null);
        Entity.On<IFullTextIndex>(nameof(IFullTextIndex.Search), (index, args) =>
        {
            var names = index["Names"] as List<(string Name, IApiObject Item)> ?? throw new ApiException("The full-text index is not loaded.");
            return ApiCollection.Of(names.Where(n => n.Name.Contains((string)args[0]!, StringComparison.CurrentCultureIgnoreCase)).Select(n => n.Item));
        });

        Entity.On<ISessionObjects>(nameof(ISessionObjects.StartTransaction), (objects, _) => Operations.StartTransaction(objects));
        Entity.On<ISessionObjects>(nameof(ISessionObjects.GetActiveTransaction), (objects, _) => objects["ActiveTransaction"]);
        Entity.On<ITransaction>(nameof(ITransaction.Commit), (transaction, _) => { Operations.End(transaction, true); return null; });
        Entity.On<ITransaction>(nameof(ITransaction.Rollback), (transaction, _) => { Operations.End(transaction, false); return null; });
        Entity.On<ITransaction>(nameof(ITransaction.IsActive), (transaction, _) => Entity.Of(transaction["Objects"]!)["ActiveTransaction"] == transaction);
        Entity.On<ITransaction>(nameof(ITransaction.PreCommit), (transaction, _) =>
            Entity.Of(transaction["Objects"]!)["ActiveTransaction"] == transaction ? null : throw new ApiException("The transaction is not active."));
    }

    // The event log keeps its records in the storage; they are found by a part of their message,
    // and in the second overload also by their time.
    private static void EventLog()
    {
        Entity.On<IEventLogRoot>(nameof(IEventLogRoot.AddRecord), (root, args) =>
        {
            var record = Entity.Of(StorageObjects.New<IEventRecord>(Storage(root), "EventRecords"));
            record["Message"] = args[0];
            record["Type"] = args[1];
            record["DateTime"] = DateTime.Now;
            record["LoggedObject"] = args.ElementAtOrDefault(2);
            record["LoggedObjectId"] = (args.ElementAtOrDefault(2) as IApiObject)?.Identifier;
            return null;
        });
        Entity.On<IEventLogRoot>(nameof(IEventLogRoot.FindEventRecordsContainsMessage), (root, args) =>
            ApiCollection.Of(((IEnumerable<IEventRecord>)Storage(root).Section("EventRecords", typeof(IEventRecord)))
                .Where(r => r.Message.Contains((string)args[0]!) && (args.Length == 1 || (r.DateTime >= (DateTime)args[1]! && r.DateTime <= (DateTime)args[2]!)))));
    }
}
